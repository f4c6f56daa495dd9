/*
 * Maps a row of dbo.OrgGameMap, which ties one Org to one Game and stores a game name and an add
 * date. Each link is held twice: as a raw key (OrgId, GameId) and as an EntityRef (Org, Game).
 * Assigning the object side keeps both in step: it moves this map out of the old parent's
 * OrgGameMaps collection and into the new one, then copies the parent's ID into the key field.
 * Once an EntityRef is loaded or assigned, the raw key can no longer be changed directly.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
    [Table(Name = "dbo.OrgGameMap")]
    public class OrgGameMap : Entity
    {

        private int _Id;

        private int _orgId;

        private int _gameId;

        private string _gameName;

        private DateTime _dateTime;

        /// <summary>
        /// The constructor sets both EntityRef fields to their default unloaded state.
        /// HasLoadedOrAssignedValue therefore starts false, and the key setters accept changes
        /// until an object is assigned or loaded.
        /// </summary>
        private EntityRef<Game> _game;

        private EntityRef<Org> _org;

        public OrgGameMap()
        {
            _game = default(EntityRef<Game>);
            _org = default(EntityRef<Org>);
        }

        [Column(Name = "ID", Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._Id;
            }
            set { if ((this._Id != value)) { this.SendPropertyChanging("ID"); this._Id = value; this.SendPropertyChanged("ID", value); } }
        }

        [Column(Name = "OrgId", Storage = "_orgId", DbType = "Int NOT NULL")]
        public int OrgId
        {
            get { return this._orgId; }
            set
            {
                if ((this._orgId != value))
                {
                    // After Org is loaded or assigned, changing OrgId alone would leave the key
                    // and the object disagreeing. So ForeignKeyReferenceAlreadyHasValueException
                    // is thrown, and Org must be changed instead.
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

        [Column(Name = "GameId", Storage = "_gameId", DbType = "INT NOT NULL")]
        public int GameId
        {
            get { return this._gameId; }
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

        [Column(Name = "GameName", Storage = "_gameName", DbType = "VarChar(64)", CanBeNull = true)]
        public string GameName
        {
            get { return this._gameName; }
            set { if ((this._gameName != value)) { this.SendPropertyChanging("GameName"); this._gameName = value; this.SendPropertyChanged("GameName", value); } }
        }

        /// <summary>
        /// The property is named DateTime but maps to the AddDate column, and its notifications use
        /// AddDate.
        /// </summary>
        [Column(Name = "AddDate", Storage = "_dateTime", DbType = "datetime NOT NULL")]
        public DateTime DateTime
        {
            get { return this._dateTime; }
            set { if ((this._dateTime != value)) { this.SendPropertyChanging("AddDate"); this._dateTime = value; this.SendPropertyChanged("AddDate", value); } }
        }

        [Association(Name = "Game_OrgGameMap", Storage = "_game", ThisKey = "GameId", IsForeignKey = true)]
        public Game Game
        {
            get { return this._game.Entity; }
            set
            {
                Game previousValue = this._game.Entity;
                // The second test lets the first assignment run even when the value equals the
                // current null. For example, a new map with GameId 5 given Game = null ends with
                // GameId 0 and the reference marked as assigned.
                if (((previousValue != value)
                            || (this._game.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Game");
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this map is removed from the old game's
                        // collection. Any callback from that collection that sets Game back to
                        // null then finds nothing to change and does not recurse.
                        this._game.Entity = null;
                        previousValue.OrgGameMaps.Remove(this);
                    }
                    this._game.Entity = value;
                    if ((value != null))
                    {
                        value.OrgGameMaps.Add(this);
                        // The key is written to the field, not through GameId, because the GameId
                        // setter would now throw while _game holds a value.
                        this._gameId = value.ID;
                    }
                    else
                    {
                        this._gameId = default(int);
                    }
                }
            }
        }

        [Association(Name = "Org_OrgGameMap", Storage = "_org", ThisKey = "OrgId", IsForeignKey = true)]
        public Org Org
        {
            get { return this._org.Entity; }
            set
            {
                Org previousValue = this._org.Entity;
                if (((previousValue != value)
                            || (this._org.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Org");
                    if ((previousValue != null))
                    {
                        this._org.Entity = null;
                        previousValue.OrgGameMaps.Remove(this);
                    }
                    this._org.Entity = value;
                    if ((value != null))
                    {
                        value.OrgGameMaps.Add(this);
                        this._orgId = value.ID;
                    }
                    else
                    {
                        this._orgId = default(int);
                    }
                }
            }
        }


    }
}
