/*
 * Maps one row of the dbo.UserGameMap table for LINQ to SQL. The row links a User and a Game by
 * UserId and GameId and keeps a copy of the game's name and icon with the date it was added. Each
 * key is shared between an int field and an EntityRef. Assigning Game or User updates that
 * object's UserGameMaps collection and writes the key field directly, while the key setters throw
 * once the matching reference is loaded or assigned. Scalar setters ignore equal values and
 * otherwise wrap the write in the base Entity's SendPropertyChanging and SendPropertyChanged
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
	[Table(Name = "dbo.UserGameMap")]
	public class UserGameMap : Entity
	{
      public UserGameMap()
		{
			_game = default(System.Data.Linq.EntityRef<Game>);
			_user = default(System.Data.Linq.EntityRef<User>);
		}

		/// <summary>
		/// Builds a row from a Game, so game must be non-null because its ID, GameIcon and Name are
		/// read at once. The values go through the property setters, which do not throw here
		/// because both references are still empty. The Game and User references stay empty, and no
		/// UserGameMaps collection gains this row.
		/// </summary>
		public UserGameMap(Game game, int userId, DateTime addDate)
		{
            this.GameId = game.ID;
            this.UserId = userId;
            // GameIcon and GameName are copied now, so later changes to the game do not reach this
            // row unless these are set again.
            this.GameIcon = game.GameIcon;
            this.GameName = game.Name;
            this.AddDate = addDate;
            _game = default(System.Data.Linq.EntityRef<Game>);
			_user = default(System.Data.Linq.EntityRef<User>);
		}

		private int _Id;

		private int _userId;

		private int _gameId;

		private System.DateTime _addDate;
        
        private string _gameName;

        private string _gameIcon;

		private EntityRef<Game> _game;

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
					// Once User is loaded or assigned, changing UserId throws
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GameId", Storage="_gameId", DbType="INT NOT NULL")]
		public int GameId
		{
			get
			{
				return this._gameId;
			}
			set
			{
				if ((this._gameId != value))
				{
					if (this._game.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("GameId");
					this._gameId = value;
					this.SendPropertyChanged("GameId", value);
				}
			}
		}
        
        /// <summary>
        /// GameName sits in a NOT NULL VarChar column of up to 64 characters, while GameIcon below
        /// is nullable and up to 128.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="GameName", Storage="_gameName", DbType="VarChar(64) NOT NULL", CanBeNull=true)]
		public string GameName
		{
			get
			{
				return this._gameName;
			}
			set
			{
				if ((this._gameName != value))
				{
					this.SendPropertyChanging("GameName");
					this._gameName = value;
					this.SendPropertyChanged("GameName", value);
				}
			}
		}
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="GameIcon", Storage="_gameIcon", DbType="VarChar(128) NULL", CanBeNull=true)]
		public string GameIcon
		{
			get
			{
				return this._gameIcon;
			}
			set
			{
				if ((this._gameIcon != value))
				{
					this.SendPropertyChanging("GameIcon");
					this._gameIcon = value;
					this.SendPropertyChanged("GameIcon", value);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Game_UserGameMap", Storage="_game", ThisKey="GameId", IsForeignKey=true)]
		public Game Game
		{
			get
			{
				return this._game.Entity;
			}
			set
			{
				Game previousValue = this._game.Entity;
				// The body runs when the game changes or when the reference was never loaded or
				// assigned. Assigning a Game moves the row between UserGameMaps collections and
				// sets GameId, but leaves GameName and GameIcon as they were.
				if (((previousValue != value) 
							|| (this._game.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Game");
					if ((previousValue != null))
					{
						this._game.Entity = null;
						previousValue.UserGameMaps.Remove(this);
					}
					this._game.Entity = value;
					if ((value != null))
					{
						value.UserGameMaps.Add(this);
						// GameId is written through the field because its setter would throw now.
						// Example: a game with ID 3 gives GameId 3.
						this._gameId = value.ID;
					}
					else
					{
						this._gameId = default(int);
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserGameMap", Storage="_user", ThisKey="UserId", IsForeignKey=true)]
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
						previousValue.UserGameMaps.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.UserGameMaps.Add(this);
						// The user follows the same pattern: the row leaves the previous user's
						// UserGameMaps and joins the new user's. UserId becomes the user's ID, or
						// 0 when null is assigned.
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
