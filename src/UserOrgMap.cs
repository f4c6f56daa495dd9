/*
 * Maps one row of the dbo.UserOrgMap table for LINQ to SQL. The row ties a User to an Org by
 * UserId and OrgId, with an optional RoleId, an int State, an int Rank and the date added. Both
 * keys pair an int field with an EntityRef. Assigning Org or User moves the row between the old
 * and new object's UserOrgMaps collections and writes the key field directly, while the UserId and
 * OrgId setters throw once the matching reference is loaded or assigned. Other setters skip equal
 * values and wrap the write in the base Entity's SendPropertyChanging and SendPropertyChanged
 * calls.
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
	[Table(Name = "dbo.UserOrgMap")]
	public class UserOrgMap : Entity
	{
       /// <summary>
       /// Empty references keep HasLoadedOrAssignedValue false, so UserId and OrgId can be set by
       /// number on a new map before any Org or User is attached.
       /// </summary>
       public UserOrgMap()
		{
			_user = default(System.Data.Linq.EntityRef<User>);
			_org = default(System.Data.Linq.EntityRef<Org>);
		}

		private int _Id;

		private int _userId;

		private int _orgId;

		private System.Nullable<int> _roleId;

		private int _state;

		private System.DateTime _addDate;
        
        private int _rank;

		private EntityRef<Org> _org;

		private EntityRef<User> _user;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="_Id", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._Id;
			}
			set
			{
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
					// After User is loaded or assigned, changing UserId throws
					// ForeignKeyReferenceAlreadyHasValueException; assign User instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OrgId", Storage="_orgId", DbType="INT NOT NULL")]
		public int OrgId
		{
			get
			{
				return this._orgId;
			}
			set
			{
				if ((this._orgId != value))
				{
					// OrgId follows the same rule: once Org is loaded or assigned, only assigning
					// Org may change it.
					if (this._org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("OrgId");
					this._orgId = value;
					this.SendPropertyChanged("OrgId", value);
				}
			}
		}
        
        /// <summary>
        /// RoleId is the only nullable column here, because its INT type has no NOT NULL, so a map
        /// may have no role.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="RoleId", Storage="_roleId", DbType="INT")]
		public System.Nullable<int> RoleId
		{
			get
			{
				return this._roleId;
			}
			set
			{
				// Nullable comparison treats null against null as equal and returns early, while
				// null against 3 differs and raises the notifications.
				if ((this._roleId != value))
				{
					this.SendPropertyChanging("RoleId");
					this._roleId = value;
					this.SendPropertyChanged("RoleId", value);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="State", Storage="_state", DbType="INT NOT NULL")]
		public int State
		{
			get
			{
				return this._state;
			}
			set
			{
				if ((this._state != value))
				{
					this.SendPropertyChanging("State");
					this._state = value;
					this.SendPropertyChanged("State", value);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AddDate", Storage="_addDate", DbType="DateTime NOT NULL")]
		public System.DateTime AddDate
		{
			get
			{
				return this._addDate;
			}
			set
			{
				if ((this._addDate != value))
				{
					this.SendPropertyChanging("AddDate");
					this._addDate = value;
					this.SendPropertyChanged("AddDate", value);
				}
			}
		}
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Rank", Storage="_rank", DbType="Int NOT NULL")]
		public int Rank
		{
			get
			{
				return this._rank;
			}
			set
			{
				if ((this._rank != value))
				{
					this.SendPropertyChanging("Rank");
					this._rank = value;
					this.SendPropertyChanged("Rank", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_UserOrgMap", Storage="_org", ThisKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._org.Entity;
			}
			set
			{
				Org previousValue = this._org.Entity;
				// The body also runs for an untouched reference, so assigning null there still
				// marks Org as assigned and leaves OrgId at 0.
				if (((previousValue != value) 
							|| (this._org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Org");
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old org's
						// UserOrgMaps, so the row no longer points at that org while its
						// collection is updated.
						this._org.Entity = null;
						previousValue.UserOrgMaps.Remove(this);
					}
					this._org.Entity = value;
					if ((value != null))
					{
						value.UserOrgMaps.Add(this);
						// OrgId is set through the field because its setter would throw now.
						// Example: an org with ID 4 gives OrgId 4 and puts this row in its
						// UserOrgMaps.
						this._orgId = value.ID;
					}
					else
					{
						this._orgId = default(int);
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserOrgMap", Storage="_user", ThisKey="UserId", IsForeignKey=true)]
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
						previousValue.UserOrgMaps.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.UserOrgMaps.Add(this);
						// UserId follows the assigned user's ID the same way, or becomes 0 when
						// null is assigned.
						this._userId = value.ID;
					}
					else
					{
						this._userId = default(int);
					}
				}
			}
		}
	}
}
