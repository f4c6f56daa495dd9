/*
 * Maps a row of dbo.OrgServerMap, which links one Org to one Server and keeps both names as plain
 * text columns. Each link exists as a key field and an EntityRef. The Org and Server setters keep
 * the two in step and update the parent's OrgServerMap collection, while the OrgId and ServerId
 * setters refuse changes once the matching reference is loaded or assigned. Server's collection
 * callbacks call back into the Server property here, and the order of steps in that setter stops
 * the two sides from looping.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
    [Table(Name = "dbo.OrgServerMap")]
    public class OrgServerMap : Entity
    {

        #region 成员变量
        private int _Id;

        private int _orgId;

        private string _orgName;

        private int _serverId;

        private string _serverName;
        #endregion

        #region 外键关联属性
        /// <summary>
        /// Both association setters end by calling SendPropertyChanged with the new object, after
        /// the key field has been updated.
        /// </summary>
        private EntityRef<Org> _org;
        [Association(Name = "Org_OrgServerMap", Storage = "_org", ThisKey = "OrgId", OtherKey = "ID", IsForeignKey = true)]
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
                        previousValue.OrgServerMap.Remove(this);
                    }
                    this._org.Entity = value;
                    if ((value != null))
                    {
                        value.OrgServerMap.Add(this);
                        this._orgId = value.ID;
                    }
                    else
                    {
                        this._orgId = default(int);
                    }
                    this.SendPropertyChanged("Org", value);
                }
            }
        }

        private EntityRef<Server> _server;
        [Association(Name = "Server_OrgServerMap", Storage = "_server", ThisKey = "ServerId", OtherKey = "ID", IsForeignKey = true)]
        public Server Server
        {
            get { return this._server.Entity; }
            set
            {
                Server previousValue = this._server.Entity;
                if (((previousValue != value)
                            || (this._server.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Server");
                    if ((previousValue != null))
                    {
                        // Remove triggers Server's DetachOrgServerMap, which sets this.Server to
                        // null and re-enters this setter. Since _server.Entity is already null and
                        // the reference counts as assigned, the test fails and nothing repeats.
                        this._server.Entity = null;
                        previousValue.OrgServerMap.Remove(this);
                    }
                    // Entity is set before Add for the same reason. AttachOrgServerMap assigns
                    // entity.Server = this, which re-enters with previousValue equal to value and
                    // returns at once.
                    this._server.Entity = value;
                    if ((value != null))
                    {
                        value.OrgServerMap.Add(this);
                        // For example, assigning a Server whose ID is 12 sets ServerId to 12
                        // through the field, bypassing the ServerId setter, which would now throw.
                        this._serverId = value.ID;
                    }
                    else
                    {
                        // Setting Server to null leaves ServerId at 0. The NOT NULL column will
                        // store that 0 unless a new Server is assigned before submit.
                        this._serverId = default(int);
                    }
                    this.SendPropertyChanged("Server", value);
                }
            }
        }
        #endregion
        public OrgServerMap()
        {
            _org = default(EntityRef<Org>);
            _server = default(EntityRef<Server>);
        }


        #region 属性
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
                    // Once Org is loaded or assigned, the key changes only through Org.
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
        /// OrgName and ServerName are independent text columns, and nothing in this class refreshes
        /// them when Org or Server changes.
        /// </summary>
        [Column(Name = "OrgName", Storage = "_orgName", DbType = "VarChar(64)")]
        public string OrgName
        {
            get { return this._orgName; }
            set { if ((this._orgName != value)) { this.SendPropertyChanging("OrgName"); this._orgName = value; this.SendPropertyChanged("OrgName", value); } }
        }

        [Column(Name = "ServerName", Storage = "_serverName", DbType = "VarChar(64)")]
        public string ServerName
        {
            get { return this._serverName; }
            set { if ((this._serverName != value)) { this.SendPropertyChanging("ServerName"); this._serverName = value; this.SendPropertyChanged("ServerName", value); } }
        }

        [Column(Name = "ServerId", Storage = "_serverId", DbType = "Int NOT NULL")]
        public int ServerId
        {
            get { return this._serverId; }
            set
            {
                if ((this._serverId != value))
                {
                    // This is the same guard as on OrgId, applied to the Server reference.
                    if (this._server.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("ServerId");
                    this._serverId = value;
                    this.SendPropertyChanged("ServerId", value);
                }
            }
        }
        #endregion

    }
}
