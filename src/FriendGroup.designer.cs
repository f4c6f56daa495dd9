#pragma warning disable 1591
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FriendGroup")]
	public class FriendGroup : Entity
	{
		
		private int _Id;
		
		private int _userId;
		
		private string _groupName;
		
		private EntitySet<Friendship> _friendships;
								
		private EntityRef<User> _user;

		public FriendGroup()
		{
			this._friendships = new EntitySet<Friendship>(new Action<Friendship>(this.AttachFriendships), new Action<Friendship>(this.DetachFriendships));
			this._user = default(EntityRef<User>);
		}

		public FriendGroup(int id) : this()
		{
			this._Id = id;
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GroupName", Storage="_groupName", DbType="VarChar(64) NOT NULL", CanBeNull=false)]
		public string GroupName
		{
			get
			{
				return this._groupName;
			}
			set
			{
				if ((this._groupName != value))
				{
					this.SendPropertyChanging("GroupName");
					this._groupName = value;
					this.SendPropertyChanged("GroupName", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FriendGroup_Friendship", Storage="_friendships", OtherKey="GroupId")]
		public EntitySet<Friendship> Friendships
		{
			get
			{
				return this._friendships;
			}
			set
			{
				this._friendships.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_FriendGroup", Storage="_user", ThisKey="UserId", IsForeignKey=true)]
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
						previousValue.FriendGroups.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.FriendGroups.Add(this);
						this._userId = value.ID;
					}
					else
					{
						this._userId = default(int);
					}
				}
			}
		}
		
		private void AttachFriendships(Friendship entity)
		{
			this.SendPropertyChanging("Friendships");
			entity.FriendGroup = this;
		}
		
		private void DetachFriendships(Friendship entity)
		{
			entity.FriendGroup = null;
		}
	}
}
#pragma warning restore 1591
