/*
 * Maps one row of the dbo.MessageBoard table for LINQ to SQL and links it to the posting User
 * through FromId. FromId and the FromUser reference share one foreign key. Assigning FromUser
 * moves the row between users' MessageBoard collections and writes the key field directly, while
 * the FromId setter throws once FromUser is loaded or assigned. ToId is a plain int with no
 * reference behind it. Each setter ignores an equal value and otherwise brackets the write with
 * the base Entity's SendPropertyChanging and SendPropertyChanged calls.
 */
using System;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using Table = System.Data.Linq.Mapping.TableAttribute;
using Parameter = System.Data.Linq.Mapping.ParameterAttribute;
using Function = System.Data.Linq.Mapping.FunctionAttribute;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
	[Table(Name = "dbo.MessageBoard")]
	public class MessageBoard : Entity
	{
       /// <summary>
       /// An empty EntityRef reports no loaded or assigned value, which lets FromId be set by
       /// number on a new object.
       /// </summary>
       public MessageBoard()
		{
			this._FromUser = default(System.Data.Linq.EntityRef<User>);
		}

		private int _ID;

		private int _FromId;

		private int _ToId;

		private int _MsgBoardType;

		private string _Content;

		private System.DateTime _SentDate;

        private System.Boolean _IsNew;

      private EntityRef<User> _FromUser;

	  [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromId", DbType="Int NOT NULL")]
		public int FromId
		{
			get
			{
				return this._FromId;
			}
			set
			{
				if ((this._FromId != value))
				{
					// Once FromUser is loaded or assigned, the key can change only through
					// FromUser. Setting a different FromId throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._FromUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("FromId");
					this._FromId = value;
					this.SendPropertyChanged("FromId", value);
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToId", DbType="Int NOT NULL")]
		public int ToId
		{
			get
			{
				return this._ToId;
			}
			set
			{
				// ToId has no reference to guard, so any value is accepted here.
				if ((this._ToId != value))
				{
					this.SendPropertyChanging("ToId");
					this._ToId = value;
					this.SendPropertyChanged("ToId", value);
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MsgBoardType", DbType="Int NOT NULL")]
		public int MsgBoardType
		{
			get
			{
				return this._MsgBoardType;
			}
			set
			{
				if ((this._MsgBoardType != value))
				{
					this.SendPropertyChanging("MsgBoardType");
					this._MsgBoardType = value;
					this.SendPropertyChanged("MsgBoardType", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="VarChar(2000) NOT NULL", CanBeNull=false)]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				if ((this._Content != value))
				{
					this.SendPropertyChanging("Content");
					this._Content = value;
					this.SendPropertyChanged("Content", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SentDate", DbType="DateTime NOT NULL")]
		public System.DateTime SentDate
		{
			get
			{
				return this._SentDate;
			}
			set
			{
				if ((this._SentDate != value))
				{
					this.SendPropertyChanging("SentDate");
					this._SentDate = value;
					this.SendPropertyChanged("SentDate", value);
				}
			}
		}
        

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNew", DbType="Bit NOT NULL")]
		public System.Boolean IsNew
		{
			get
			{
				return this._IsNew;
			}
			set
			{
				if ((this._IsNew != value))
				{
					this.SendPropertyChanging("IsNew");
					this._IsNew = value;
					this.SendPropertyChanged("IsNew", value);
				}
			}
		}

		
		/// <summary>
		/// ThisKey FromId is matched against the User column named by OtherKey, ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Users_MessageBoard", Storage="_FromUser", ThisKey="FromId", OtherKey="ID", IsForeignKey=true)]
		public User FromUser
		{
			get
			{
				return this._FromUser.Entity;
			}
			set
			{
				User previousValue = this._FromUser.Entity;
				// The body also runs when the reference is untouched. So assigning null to a fresh
				// object marks FromUser as assigned, keeps FromId at 0 and makes the FromId setter
				// throw from then on.
				if (((previousValue != value) 
							|| (this._FromUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("FromUser");
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the previous user's
						// MessageBoard collection, so the row no longer points at that user while
						// the collection is updated.
						this._FromUser.Entity = null;
						previousValue.MessageBoard.Remove(this);
					}
					this._FromUser.Entity = value;
					if ((value != null))
					{
						value.MessageBoard.Add(this);
						// The key is written to _FromId to avoid the FromId setter, which would
						// throw now that the reference is assigned. Example: a user with ID 5
						// yields FromId 5 and puts this row in that user's MessageBoard.
						this._FromId = value.ID;
					}
					else
					{
						this._FromId = default(int);
					}
					// The FromUser notification is raised only after both collections and the key
					// field are updated.
					this.SendPropertyChanged("FromUser", value);
				}
			}
		}
	}
}
