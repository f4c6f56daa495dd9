/*
 * Maps one row of the dbo.Friendship table to an object that LINQ to SQL loads, tracks and writes.
 * The row links a user (UserId), a friend (FriendId) and a friend group (GroupId). Each scalar
 * setter skips an equal value and otherwise calls the base Entity's SendPropertyChanging before
 * the field write and SendPropertyChanged after it. Each foreign key is shared between an int
 * field and an EntityRef. Assigning the reference writes the key field directly, and the key's own
 * setter throws once the reference is loaded or assigned. FriendGroup and User also keep the
 * parent's Friendships collection in step.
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
	[Table(Name = "dbo.Friendship")]
	public class Friendship : Entity
	{
       /// <summary>
       /// An empty EntityRef reports HasLoadedOrAssignedValue as false, so UserId, FriendId and
       /// GroupId can be set by number until a related object is assigned or loaded.
       /// </summary>
       public Friendship()
		{
			_friendGroup = default(System.Data.Linq.EntityRef<FriendGroup>);
			_user = default(System.Data.Linq.EntityRef<User>);
			_friendUser = default(System.Data.Linq.EntityRef<User>);
		}

		private int _Id;

		private int _userId;

		private int _friendId;

		private System.DateTime _createDate;

		private bool _isConfirmed;

		private System.DateTime _confirmDate;

		private int _groupId;

		private string _note;

		private EntityRef<FriendGroup> _friendGroup;

		private EntityRef<User> _user;

		private EntityRef<User> _friendUser;

		/// <summary>
		/// LINQ to SQL writes the _Id field named by Storage directly when loading. Because the
		/// column is database generated with AutoSync.OnInsert, it is left out of the INSERT, and
		/// the new identity is read back into _Id afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="_Id",AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, IsDbGenerated=true, DbType="Int NOT NULL Identity", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._Id;
			}
			set
			{
				// An equal value returns early, so reassigning the current value raises no change
				// notifications.
				if ((this._Id != value))
				{
					this.SendPropertyChanging("ID");
					this._Id = value;
					this.SendPropertyChanged("ID", value);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UserId", Storage="_userId", DbType="Int NOT NULL")]
		public int UserId
		{
			get
			{
				return this._userId;
			}
			set
			{
				if ((this._userId != value))
				{
					// As with FriendId and GroupId, the key changes only through User once User is
					// loaded or assigned.
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("UserId");
					this._userId = value;
					this.SendPropertyChanged("UserId", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FriendId", Storage="_friendId", DbType="Int NOT NULL")]
		public int FriendId
		{
			get
			{
				return this._friendId;
			}
			set
			{
				if ((this._friendId != value))
				{
					if (this._friendUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("FriendId");
					this._friendId = value;
					this.SendPropertyChanged("FriendId", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreateDate", Storage="_createDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get
			{
				return this._createDate;
			}
			set
			{
				if ((this._createDate != value))
				{
					this.SendPropertyChanging("CreateDate");
					this._createDate = value;
					this.SendPropertyChanged("CreateDate", value);
				}
			}
		}
		
		/// <summary>
		/// The property IsConfirmed maps to the column named Confirmed, so LINQ queries use one
		/// name and the SQL table uses the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Confirmed", Storage="_isConfirmed", DbType="Bit NOT NULL")]
		public bool IsConfirmed
		{
			get
			{
				return this._isConfirmed;
			}
			set
			{
				if ((this._isConfirmed != value))
				{
					this.SendPropertyChanging("IsConfirmed");
					this._isConfirmed = value;
					this.SendPropertyChanged("IsConfirmed", value);
				}
			}
		}

		/// <summary>
		/// The column is NOT NULL, so a row that is not yet confirmed still stores a ConfirmDate.
		/// An untouched field holds default(DateTime), which lies below the range of the SQL
		/// DateTime type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ConfirmDate", Storage="_confirmDate", DbType="DateTime NOT NULL")]
		public System.DateTime ConfirmDate
		{
			get
			{
				return this._confirmDate;
			}
			set
			{
				if ((this._confirmDate != value))
				{
					this.SendPropertyChanging("ConfirmDate");
					this._confirmDate = value;
					this.SendPropertyChanged("ConfirmDate", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GroupId", Storage="_groupId", DbType="Int NOT NULL")]
		public int GroupId
		{
			get
			{
				return this._groupId;
			}
			set
			{
				if ((this._groupId != value))
				{
					if (this._friendGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("GroupId");
					this._groupId = value;
					this.SendPropertyChanged("GroupId", value);
				}
			}
		}
		
		/// <summary>
		/// Note is the only nullable column here, and the setter does not enforce the
		/// 1024-character limit of the VarChar column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Note", Storage="_note", DbType="VarChar(1024)")]
		public string Note
		{
			get
			{
				return this._note;
			}
			set
			{
				if ((this._note != value))
				{
					this.SendPropertyChanging("Note");
					this._note = value;
					this.SendPropertyChanged("Note", value);
				}
			}
        }
		
		/// <summary>
		/// No OtherKey is given, so LINQ to SQL matches GroupId against the primary key of
		/// FriendGroup.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FriendGroup_Friendship", Storage="_friendGroup", ThisKey="GroupId", IsForeignKey=true)]
		public FriendGroup FriendGroup
		{
			get
			{
				return this._friendGroup.Entity;
			}
			set
			{
				FriendGroup previousValue = this._friendGroup.Entity;
				// The body runs when the group changes, or when the reference has never been
				// loaded or assigned. So even assigning null to an untouched reference marks it
				// assigned and resets GroupId to 0.
				if (((previousValue != value) 
							|| (this._friendGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("FriendGroup");
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old group's
						// Friendships, so the row no longer points at that group while its
						// collection is updated.
						this._friendGroup.Entity = null;
						previousValue.Friendships.Remove(this);
					}
					this._friendGroup.Entity = value;
					if ((value != null))
					{
						value.Friendships.Add(this);
						// The key is written to _groupId rather than through GroupId because that
						// setter would throw now that _friendGroup holds an assigned value.
						// Example: assigning a group whose ID is 7 moves this row into that
						// group's Friendships and sets GroupId to 7 without a GroupId
						// notification.
						this._groupId = value.ID;
					}
					else
					{
						this._groupId = default(int);
					}
				}
			}
		}
		
		/// <summary>
		/// User and FriendUser both use the association name User_Friendship. Only User adds this
		/// row to its user's Friendships collection: User has no collection for the friendships in
		/// which it is the friend.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Friendship", Storage="_user", ThisKey="UserId", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				User previousValue = this._user.Entity;
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("User");
					if ((previousValue != null))
					{
						this._user.Entity = null;
						previousValue.Friendships.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.Friendships.Add(this);
						// As with the group, the key field is written directly. Assigning a user
						// with ID 12 adds this row to that user's Friendships and makes UserId 12.
						this._userId = value.ID;
					}
					else
					{
						this._userId = default(int);
					}
				}
			}
		}
		
		/// <summary>
		/// FriendUser refers to the User whose primary key equals FriendId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Friendship", Storage="_friendUser", ThisKey="FriendId", IsForeignKey=true)]
		public User FriendUser
		{
			get
			{
				return this._friendUser.Entity;
			}
			set
			{
				User previousValue = this._friendUser.Entity;
				if (((previousValue != value) 
							|| (this._friendUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("FriendUser");
					if ((previousValue != null))
					{
						this._friendUser.Entity = null;
					}
					this._friendUser.Entity = value;
					if ((value != null))
					{
						// FriendId follows the assigned user's ID, or drops to 0 when null is
						// assigned.
						this._friendId = value.ID;
					}
					else
					{
						this._friendId = default(int);
					}
				}
			}
		}
	}
}
