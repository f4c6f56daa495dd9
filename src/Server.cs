/*
 * Maps a row of dbo.Server: a named server that may belong to one Game and a game area, and that
 * owns two child collections, OrgServerMap rows and GameRole rows. The constructor wires each
 * EntitySet to attach and detach callbacks, so adding or removing a child through a collection
 * also sets or clears that child's Server reference. For OrgServerMap, the child's setter then
 * adds or removes the child from this collection again. That setter's own ordering stops the cycle
 * there.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
    [Table(Name = "dbo.Server")]
    public class Server : Entity
    {

        #region 成员变量
        private int _Id;

        private string _name;

        private int? _GameId;

        private int? _GameAreaId;

        private EntityRef<Game> _Game;

        private EntitySet<OrgServerMap> _OrgServerMap;

        private EntitySet<GameRole> _gameRole;
        #endregion

        public Server()
        {
            _Game = default(EntityRef<Game>);
            // The EntitySets must be created here with their callbacks. The Assign calls in the
            // collection setters replace the contents but keep these same instances and callbacks.
            _OrgServerMap = new EntitySet<OrgServerMap>(new Action<OrgServerMap>(AttachOrgServerMap), new Action<OrgServerMap>(DetachOrgServerMap));
            _gameRole = new EntitySet<GameRole>(new Action<GameRole>(AttachGameRole), new Action<GameRole>(DetachGameRole));
        }


        /// <summary>
        /// 服务器绑定的机构（用于第三方关系系统服务器与机构的关系）
        /// </summary>
        [Association(Name = "Server_OrgServerMap", Storage = "_OrgServerMap", OtherKey = "ServerId")]
        public EntitySet<OrgServerMap> OrgServerMap
        {
            get { return _OrgServerMap; }
            set { _OrgServerMap.Assign(value); }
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

        /// <summary>
        /// UpdateCheck.Never leaves Name and GameId out of the optimistic concurrency check. An
        /// update therefore does not fail when these columns have changed in the database since
        /// loading.
        /// </summary>
        [Column(Name = "Name", Storage = "_name", DbType = "VarChar(64) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set { if ((this._name != value)) { this.SendPropertyChanging("Name"); this._name = value; this.SendPropertyChanged("Name", value); } }
        }

        /// <summary>
        /// GameId is nullable: a server with no Game holds NULL.
        /// </summary>
        [Column(Name = "GameId", Storage = "_GameId", DbType = "Int", CanBeNull = true, UpdateCheck = UpdateCheck.Never)]
        public int? GameId
        {
            get { return this._GameId; }
            set { if ((this._GameId != value)) { this.SendPropertyChanging("GameId"); this._GameId = value; this.SendPropertyChanged("GameId", value); } }
        }

        /// <summary>
        /// Unlike GameId, GameAreaId has no association, so it is a bare number here.
        /// </summary>
        [Column(Name = "GameAreaId", Storage = "_GameAreaId", DbType = "Int NULL")]
        public int? GameAreaId
        {
            get { return this._GameAreaId; }
            set { if ((this._GameAreaId != value)) { this.SendPropertyChanging("GameAreaId"); this._GameAreaId = value; this.SendPropertyChanged("GameAreaId", value); } }
        }

        [Association(Name = "Game_Server", Storage = "_Game", ThisKey = "GameId", OtherKey = "ID", IsForeignKey = true)]
        public Game Game
        {
            get { return this._Game.Entity; }
            set
            {
                Game previousValue = this._Game.Entity;
                if (((previousValue != value)
                            || (this._Game.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Game");
                    if ((previousValue != null))
                    {
                        this._Game.Entity = null;
                        // The reference is cleared before this server is removed from the old
                        // game's Server collection, so a detach callback that assigns null back
                        // finds no change.
                        previousValue.Server.Remove(this);
                    }
                    this._Game.Entity = value;
                    if ((value != null))
                    {
                        value.Server.Add(this);
                        // For example, a Game with ID 3 sets GameId to 3. GameId has no
                        // HasLoadedOrAssignedValue guard, so writing it directly stays allowed
                        // after Game is set.
                        this._GameId = value.ID;
                    }
                    else
                    {
                        // Clearing the Game sets GameId to NULL.
                        this._GameId = null;
                    }
                    SendPropertyChanged("Game", value);
                }
            }
        }

        [Association(Name = "Server_GameRole", Storage = "_gameRole", ThisKey = "ID", OtherKey = "ServerId")]
        public EntitySet<GameRole> GameRole
        {
            get { return this._gameRole; }
            set { this._gameRole.Assign(value); }
        }

        private void AttachOrgServerMap(OrgServerMap entity)
        {
            // Runs when an OrgServerMap is added to this set. It calls SendPropertyChanging on the
            // server, then points the child at this server, which also copies ID into the child's
            // ServerId.
            this.SendPropertyChanging("OrgServerMap");
            entity.Server = this;
        }
        private void DetachOrgServerMap(OrgServerMap entity)
        {
            // Runs on removal. Clearing the child's Server also resets its ServerId to 0.
            entity.Server = null;
        }

        private void AttachGameRole(GameRole entity)
        {
            this.SendPropertyChanging("GameRole");
            entity.Server = this;
        }
        private void DetachGameRole(GameRole entity)
        {
            entity.Server = null;
        }

    }
}
