/*
 * Maps one row of dbo.Letter for LINQ to SQL: subject, content, send date, an isNew flag and a
 * type, plus two links to User, the sender through FromID and the accepter through ToID. Each
 * setter stores only when the value differs, and wraps the store in the SendPropertyChanging and
 * SendPropertyChanged calls inherited from Entity. The Sender and Accepter setters keep three
 * things in step: the EntityRef, the matching collection on the old and new User, and the raw key
 * field. Once a reference has been loaded or assigned, FromID and ToID refuse direct changes, so
 * from then on the keys move only through the references.
 */
namespace RenneDor.Ezsocio.DataEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Letter")]
	public class Letter : global::RenneDor.Ezsocio.Core.DataEntity.Entity
	{
		
		private int _ID;
		
		private string _subject;
		
		private string _content;
		
		/// <summary>
		/// Holds the FromId column. Sender writes this field directly, so a key change made through
		/// Sender skips the FromID guard and raises no separate fromID notification.
		/// </summary>
		private int fromID;
		
		private int toID;
		
		private System.Nullable<System.DateTime> _sendDate;
		
		private System.Nullable<bool> _isNew;
		
		private System.Nullable<int> _type;
		
		/// <summary>
		/// Reference to the sending user; its HasLoadedOrAssignedValue decides whether FromID may
		/// still be set directly.
		/// </summary>
		private EntityRef<User> _sender;
		
		private EntityRef<User> _accepter;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_letter_sender", Storage="_sender", ThisKey="FromID", OtherKey="ID", IsForeignKey=true)]
		public User Sender
		{
			get
			{
				return this._sender.Entity;
			}
			set
			{
				User previousValue = this._sender.Entity;
				// Runs when the user differs, or when nothing has been loaded or assigned yet, so
				// even assigning null to a fresh letter marks the reference as assigned and zeroes
				// fromID; after that, FromID can no longer be set directly.
				if (((previousValue != value) 
							|| (this._sender.HasLoadedOrAssignedValue == false)))
				{
					// A Changing notification is sent before the reference changes, so the old
					// state is captured.
					this.SendPropertyChanging("Sender");
					if ((previousValue != null))
					{
						// Clearing the reference before removing the letter from the old user's
						// collection means that a call back into this setter with null finds
						// previousValue null and the reference assigned, so it does nothing.
						this._sender.Entity = null;
						previousValue.Sender.Remove(this);
					}
					this._sender.Entity = value;
					if ((value != null))
					{
						value.Sender.Add(this);
						// Example: assigning a user whose ID is 7 sets fromID to 7 and adds the
						// letter to that user's Sender collection; assigning null afterwards
						// removes it from that collection and sets fromID to 0.
						this.fromID = value.ID;
					}
					else
					{
						this.fromID = default(int);
					}
					this.SendPropertyChanged("Sender", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_letter_accepter", Storage="_accepter", ThisKey="ToID", OtherKey="ID", IsForeignKey=true)]
		public User Accepter
		{
			get
			{
				return this._accepter.Entity;
			}
			set
			{
				User previousValue = this._accepter.Entity;
				// Mirrors Sender, with ToID and the user's Accepter collection in place of FromID
				// and Sender.
				if (((previousValue != value) 
							|| (this._accepter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Accepter");
					if ((previousValue != null))
					{
						this._accepter.Entity = null;
						previousValue.Accepter.Remove(this);
					}
					this._accepter.Entity = value;
					if ((value != null))
					{
						value.Accepter.Add(this);
						this.toID = value.ID;
					}
					else
					{
						this.toID = default(int);
					}
					this.SendPropertyChanged("Accepter", value);
				}
			}
		}
		
		public Letter()
		{
			// A default EntityRef holds no entity and no loaded or assigned value, so FromID and
			// ToID stay settable until a reference is loaded or assigned.
			this._sender = default(EntityRef<User>);
			this._accepter = default(EntityRef<User>);
		}
		
		/// <summary>
		/// The database assigns the identity, and LINQ to SQL leaves generated columns out of the
		/// insert, so a value set here before insert is not what the row receives;
		/// AutoSync.OnInsert copies the generated value back into _ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging("ID");
					this._ID = value;
					this.SendPropertyChanged("ID", value);
				}
			}
		}
		
		/// <summary>
		/// The lengths in DbType describe the column; the setter checks no length and accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="subject", Storage="_subject", DbType="NvarChar(500)")]
		public string subject
		{
			get
			{
				return this._subject;
			}
			set
			{
				if ((this._subject != value))
				{
					this.SendPropertyChanging("subject");
					this._subject = value;
					this.SendPropertyChanged("subject", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="content", Storage="_content", DbType="VarChar(2000)")]
		public string content
		{
			get
			{
				return this._content;
			}
			set
			{
				if ((this._content != value))
				{
					this.SendPropertyChanging("content");
					this._content = value;
					this.SendPropertyChanged("content", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FromId", Storage="fromID", DbType="int")]
		public int FromID
		{
			get
			{
				return this.fromID;
			}
			set
			{
				if ((this.fromID != value))
				{
					// Once Sender is loaded or assigned, the key changes only through Sender.
					if (this._sender.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Listeners see the name fromID here, not the property name FromID.
					this.SendPropertyChanging("fromID");
					this.fromID = value;
					this.SendPropertyChanged("fromID", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ToId", Storage="toID", DbType="int")]
		public int ToID
		{
			get
			{
				return this.toID;
			}
			set
			{
				if ((this.toID != value))
				{
					if (this._accepter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("toID");
					this.toID = value;
					this.SendPropertyChanged("toID", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="sendDate", Storage="_sendDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> sendDate
		{
			get
			{
				return this._sendDate;
			}
			set
			{
				// The lifted != treats two nulls as equal, so assigning null over null raises no
				// notifications; the same holds for isNew and type.
				if ((this._sendDate != value))
				{
					this.SendPropertyChanging("sendDate");
					this._sendDate = value;
					this.SendPropertyChanged("sendDate", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="isNew", Storage="_isNew", DbType="Bit")]
		public System.Nullable<bool> isNew
		{
			get
			{
				return this._isNew;
			}
			set
			{
				if ((this._isNew != value))
				{
					this.SendPropertyChanging("isNew");
					this._isNew = value;
					this.SendPropertyChanged("isNew", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="type", Storage="_type", DbType="Int")]
		public System.Nullable<int> type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.SendPropertyChanging("type");
					this._type = value;
					this.SendPropertyChanged("type", value);
				}
			}
		}
	}
}
