#pragma warning disable 1591
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Game")]
	public class Game : Entity
	{
		
		private int _Id;
		
		private string _name;
		
		private string _icon;
		
		private string _officeHome;
		
		private string _downloadUrl;
		
		private string _description;
		
		private System.DateTime _updateDate;
		
		private int _rank;

        private EntitySet<UserGameMap> _userGameMaps;

        private EntitySet<OrgGameMap> _orgGameMaps;

        private EntitySet<History> _histories;

        private EntitySet<Server> _Server;
		
		private EntitySet<GameRole> _gamerole;

		public Game()
		{
            this._histories = new EntitySet<History>(new Action<History>(this.AttachHistories), new Action<History>(this.DetachHistories));
            this._Server = new EntitySet<Server>(new Action<Server>(this.attach_Server), new Action<Server>(this.detach_Server));
            this._userGameMaps = new EntitySet<UserGameMap>(new Action<UserGameMap>(this.AttachUserGameMaps), new Action<UserGameMap>(this.DetachUserGameMaps));
			this._orgGameMaps = new EntitySet<OrgGameMap>(new Action<OrgGameMap>(this.AttachOrgGameMaps), new Action<OrgGameMap>(this.DetachOrgGameMaps));
			this._gamerole = new EntitySet<GameRole>(new Action<GameRole>(this.AttachGameRole), new Action<GameRole>(this.DetachGameRole));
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GameName", Storage="_name", DbType="VarChar(64) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.SendPropertyChanging("Name");
					this._name = value;
					this.SendPropertyChanged("Name", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Description", Storage="_description", DbType="VarChar(4000) NULL", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this._description;
			}
			set
			{
				if ((this._description != value))
				{
					this.SendPropertyChanging("Description");
					this._description = value;
					this.SendPropertyChanged("Description", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GameIcon", Storage="_icon", DbType="VarChar(128) NULL", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public string GameIcon
		{
			get
			{
				return this._icon;
			}
			set
			{
				if ((this._icon != value))
				{
					this.SendPropertyChanging("GameIcon");
					this._icon = value;
					this.SendPropertyChanged("GameIcon", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OfficeHome", Storage="_officeHome", DbType="VarChar(128) NULL", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public string OfficeHome
		{
			get
			{
				return this._officeHome;
			}
			set
			{
				if ((this._officeHome != value))
				{
					this.SendPropertyChanging("OfficeHome");
					this._officeHome = value;
					this.SendPropertyChanged("OfficeHome", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DownloadUrl", Storage="_downloadUrl", DbType="VarChar(256) NULL", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public string DownloadUrl
		{
			get
			{
				return this._downloadUrl;
			}
			set
			{
				if ((this._downloadUrl != value))
				{
					this.SendPropertyChanging("DownloadUrl");
					this._downloadUrl = value;
					this.SendPropertyChanged("DownloadUrl", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UpdateDate", Storage="_updateDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime UpdateDate
		{
			get
			{
				return this._updateDate;
			}
			set
			{
				if ((this._updateDate != value))
				{
					this.SendPropertyChanging("UpdateDate");
					this._updateDate = value;
					this.SendPropertyChanged("UpdateDate", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Rank", Storage="_rank", DbType="INT NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Game_History", Storage = "_histories", OtherKey = "GameId")]
        public EntitySet<History> Histories
        {
			get
			{
				return this._histories;
			}
			set
			{
				this._histories.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Game_UserGameMap", Storage="_userGameMaps", OtherKey="GameId")]
		public EntitySet<UserGameMap> UserGameMaps
		{
			get
			{
				return this._userGameMaps;
			}
			set
			{
				this._userGameMaps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Game_OrgGameMap", Storage="_orgGameMaps", OtherKey="GameId")]
		public EntitySet<OrgGameMap> OrgGameMaps
		{
			get
			{
				return this._orgGameMaps;
			}
			set
			{
				this._orgGameMaps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Game_Server", Storage="_Server", ThisKey="ID", OtherKey="GameId")]
		public EntitySet<Server> Server
		{
			get
			{
				return this._Server;
			}
			set
			{
				this._Server.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Game_GameRole", Storage="_gamerole", ThisKey="ID", OtherKey="GameId")]
		public EntitySet<GameRole> GameRole
		{
			get
			{
				return this._gamerole;
			}
			set
			{
				this._gamerole.Assign(value);
			}
		}
		
		private void AttachHistories(History entity)
		{
			this.SendPropertyChanging("Histories");
			entity.Game = this;
		}
		
		private void DetachHistories(History entity)
		{
			entity.Game = null;
		}
		
		private void AttachUserGameMaps(UserGameMap entity)
		{
			this.SendPropertyChanging("UserGameMaps");
			entity.Game = this;
		}
		
		private void DetachUserGameMaps(UserGameMap entity)
		{
			entity.Game = null;
		}
		
		private void AttachOrgGameMaps(OrgGameMap entity)
		{
			this.SendPropertyChanging("OrgGameMaps");
			entity.Game = this;
		}
		
		private void DetachOrgGameMaps(OrgGameMap entity)
		{
			entity.Game = null;
		}
		
		private void attach_Server(Server entity)
		{
			this.SendPropertyChanging("Server");
			entity.Game = this;
		}
		
		private void detach_Server(Server entity)
		{
			entity.Game = null;
		}
		
		private void AttachGameRole(GameRole entity)
		{
			this.SendPropertyChanging("GameRole");
			entity.Game = this;
		}
		
		private void DetachGameRole(GameRole entity)
		{
			entity.Game = null;
		}
	}
}
#pragma warning restore 1591
