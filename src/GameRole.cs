/*
 * Maps rows of dbo.RoleGame, each tying one user to a game and a server, with an optional OrgId
 * and a remark. Scalar setters call SendPropertyChanging, write the field and call
 * SendPropertyChanged only on a real change. The User, Server and Game setters keep both sides of
 * each association in step: assigning one removes this role from the old parent's GameRole
 * collection, adds it to the new one, and copies the new parent's ID into the matching key field.
 */
namespace RenneDor.Ezsocio.DataEntities
{
    using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;
	using RenneDor.Ezsocio.Core.DataEntity;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RoleGame")]
	public class GameRole : Entity
	{
		
		private int _ID;
		
		private string _RoleName;
		
		private int _userId;
		
		private int _GameId;
		
		private int _ServerId;
		
		private System.Nullable<int> _OrgId;
		
		private string _Remark;
		
		private EntityRef<User> _user;
		
		private EntityRef<Server> _server;
		
		private EntityRef<Game> _game;
		
		public GameRole()
		{
			// Only _user is set here; _server and _game already hold the same default struct value
			// as fields.
			this._user = default(EntityRef<User>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleName", DbType="VarChar(32) NOT NULL", CanBeNull=false)]
		public string RoleName
		{
			get
			{
				return this._RoleName;
			}
			set
			{
				if ((this._RoleName != value))
				{
					this.SendPropertyChanging("RoleName");
					this._RoleName = value;
					this.SendPropertyChanged("RoleName", value);
				}
			}
		}
		
		/// <summary>
		/// With no Name given, LINQ to SQL maps this to a column named userId; User's GameRole
		/// association also names this lowercase userId as its OtherKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userId", DbType="Int NOT NULL")]
		public int userId
		{
			get
			{
				return this._userId;
			}
			set
			{
				if ((this._userId != value))
				{
					this.SendPropertyChanging("userId");
					this._userId = value;
					this.SendPropertyChanged("userId", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GameId", DbType="Int NOT NULL")]
		public int GameId
		{
			get
			{
				return this._GameId;
			}
			set
			{
				if ((this._GameId != value))
				{
					this.SendPropertyChanging("GameId");
					this._GameId = value;
					this.SendPropertyChanged("GameId", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerId", DbType="Int NOT NULL")]
		public int ServerId
		{
			get
			{
				return this._ServerId;
			}
			set
			{
				if ((this._ServerId != value))
				{
					this.SendPropertyChanging("ServerId");
					this._ServerId = value;
					this.SendPropertyChanged("ServerId", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="Int")]
		public System.Nullable<int> OrgId
		{
			get
			{
				return this._OrgId;
			}
			set
			{
				// Lifted Nullable comparison treats null and null as equal and null against any
				// number as different, so clearing 4 to null makes the calls.
				if ((this._OrgId != value))
				{
					this.SendPropertyChanging("OrgId");
					this._OrgId = value;
					this.SendPropertyChanged("OrgId", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(4000)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.SendPropertyChanging("Remark");
					this._Remark = value;
					this.SendPropertyChanged("Remark", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_GameRole", Storage="_user", ThisKey="userId", OtherKey="ID", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				User previousValue = this._user.Entity;
				// The second test lets the first assignment through even when both sides are null,
				// because a reference never loaded or assigned has not yet recorded any value.
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("User");
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters: Remove runs User's
						// DetachGameRole, which sets this.User to null, and with _user.Entity
						// already null and assigned, that nested call finds nothing to change and
						// returns instead of repeating this block.
						this._user.Entity = null;
						previousValue.GameRole.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						// Add likewise runs User's AttachGameRole, which assigns this.User = value
						// again; since _user.Entity already equals value, that nested setter does
						// nothing.
						value.GameRole.Add(this);
						// The key field is written directly, not through the userId setter, so no
						// separate userId change calls are made; a role given the user with ID 7
						// ends with userId 7.
						this._userId = value.ID;
					}
					else
					{
						// Assigning null resets the key to 0.
						this._userId = default(int);
					}
					this.SendPropertyChanged("User", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Server_GameRole", Storage="_server", ThisKey="ServerId", OtherKey="ID", IsForeignKey=true)]
		public Server Server
		{
			get
			{
				return this._server.Entity;
			}
			set
			{
				Server previousValue = this._server.Entity;
				if (((previousValue != value) 
							|| (this._server.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Server");
					if ((previousValue != null))
					{
						this._server.Entity = null;
						previousValue.GameRole.Remove(this);
					}
					this._server.Entity = value;
					if ((value != null))
					{
						value.GameRole.Add(this);
						this._ServerId = value.ID;
					}
					else
					{
						this._ServerId = default(int);
					}
					this.SendPropertyChanged("Server", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Game_GameRole", Storage="_game", ThisKey="GameId", OtherKey="ID", IsForeignKey=true)]
		public Game Game
		{
			get
			{
				return this._game.Entity;
			}
			set
			{
				Game previousValue = this._game.Entity;
				if (((previousValue != value) 
							|| (this._game.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Game");
					if ((previousValue != null))
					{
						this._game.Entity = null;
						previousValue.GameRole.Remove(this);
					}
					this._game.Entity = value;
					if ((value != null))
					{
						value.GameRole.Add(this);
						// As with User and Server, the game's ID becomes this role's GameId, so
						// setting Game to a game with ID 12 sets GameId to 12.
						this._GameId = value.ID;
					}
					else
					{
						this._GameId = default(int);
					}
					this.SendPropertyChanged("Game", value);
				}
			}
		}
	}
}
