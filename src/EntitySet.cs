/*
 * Maps six database tables to LINQ to SQL entity classes: VerifyCode, OrgContact, Org, History,
 * SysUsers and Blog, each derived from Entity. Every mapped property setter compares the new value
 * with its backing field and, only when they differ, calls SendPropertyChanging, writes the field,
 * then calls SendPropertyChanged with the new value. Foreign keys appear twice: as a raw key
 * column and as an EntityRef navigation property whose setter keeps the key, the reference and the
 * parent's EntitySet in step. Org is the parent end for its collections, and its attach and detach
 * callbacks route every collection change back through the child's navigation setter. Once a
 * navigation reference has been loaded or assigned, the raw key can only change through that
 * reference; the History, VerifyCode and SysUsers key setters either throw in that case or leave
 * the reference as it is.
 */
namespace RenneDor.Ezsocio.DataEntities
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    using Core.DataEntity;

    /// <summary>
    /// A row of dbo.VerifyCode, tied to one User through the non-null UserId column and the
    /// User_VerifyCode association.
    /// </summary>
    [Table(Name = "dbo.VerifyCode")]
    public class VerifyCode : Entity
    {
        /// <summary>
        /// default(EntityRef&lt;User&gt;) is an empty reference with nothing loaded or assigned, so
        /// UserId can still be written directly until User is set or loaded.
        /// </summary>
        public VerifyCode()
        {
            this._user = default(EntityRef<User>);
        }

        private int _Id;
        private int _userId;
        private int _codeType;
        private string _code;
        private DateTime _createDate;
        /// <summary>
        /// Nullable because the SendDate column allows NULL; it stays null until a value is
        /// assigned.
        /// </summary>
        private DateTime? _sendDate;
        private DateTime _expireDate;
        /// <summary>
        /// Holds the linked User; its HasLoadedOrAssignedValue flag decides whether UserId may be
        /// written directly and whether the User setter must run even when the values compare
        /// equal.
        /// </summary>
        private EntityRef<User> _user;

        /// <summary>
        /// IsDbGenerated tells LINQ to SQL that the database supplies this key on insert, so a
        /// value set here before insert is not what the row ends up with.
        /// </summary>
        [Column(Name = "ID", Storage = "_Id", DbType = "Int NOT NULL", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Assigning the value already held does nothing, so no notifications are raised
                // and the entity is not treated as changed.
                if (this._Id != value)
                {
                    // The changing notification always precedes the field write and the changed
                    // notification, carrying the new value, follows it; every tracked setter in
                    // this file keeps that order.
                    this.SendPropertyChanging("ID");
                    this._Id = value;
                    this.SendPropertyChanged("ID", value);
                }
            }
        }

        [Column(Name = "UserId", Storage = "_userId", DbType = "Int NOT NULL")]
        public int UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                if (this._userId != value)
                {
                    // After User has been loaded or assigned the key belongs to the association,
                    // so a direct change throws ForeignKeyReferenceAlreadyHasValueException.
                    // Example: with User set to a user whose ID is 7, setting UserId to 8 throws,
                    // while setting it to 7 returns early at the equality check.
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

        [Column(Name = "CodeType", Storage = "_codeType", DbType = "Int NOT NULL")]
        public int CodeType
        {
            get
            {
                return this._codeType;
            }
            set
            {
                if (this._codeType != value)
                {
                    this.SendPropertyChanging("CodeType");
                    this._codeType = value;
                    this.SendPropertyChanged("CodeType", value);
                }
            }
        }

        /// <summary>
        /// The property is named Code but maps to the column VerifyCode; CanBeNull = false matches
        /// the NOT NULL VarChar(128) column.
        /// </summary>
        [Column(Name = "VerifyCode", Storage = "_code", DbType = "VarChar(128) NOT NULL", CanBeNull = false)]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance raises no notifications.
                if (this._code != value)
                {
                    this.SendPropertyChanging("Code");
                    this._code = value;
                    this.SendPropertyChanged("Code", value);
                }
            }
        }

        [Column(Name = "CreateDate", Storage = "_createDate", DbType = "DateTime NOT NULL")]
        public DateTime CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                if (this._createDate != value)
                {
                    this.SendPropertyChanging("CreateDate");
                    this._createDate = value;
                    this.SendPropertyChanged("CreateDate", value);
                }
            }
        }

        /// <summary>
        /// SendDate is the only nullable column of this table.
        /// </summary>
        [Column(Name = "SendDate", Storage = "_sendDate", DbType = "DateTime")]
        public DateTime? SendDate
        {
            get
            {
                return this._sendDate;
            }
            set
            {
                // Lifted != on DateTime? treats two nulls as equal and null against a date as
                // different, so clearing a set date does notify.
                if (this._sendDate != value)
                {
                    this.SendPropertyChanging("SendDate");
                    this._sendDate = value;
                    this.SendPropertyChanged("SendDate", value);
                }
            }
        }

        /// <summary>
        /// ExpireDate is NOT NULL; nothing here checks it against CreateDate or SendDate.
        /// </summary>
        [Column(Name = "ExpireDate", Storage = "_expireDate", DbType = "DateTime NOT NULL")]
        public DateTime ExpireDate
        {
            get
            {
                return this._expireDate;
            }
            set
            {
                if (this._expireDate != value)
                {
                    this.SendPropertyChanging("ExpireDate");
                    this._expireDate = value;
                    this.SendPropertyChanged("ExpireDate", value);
                }
            }
        }

        /// <summary>
        /// ThisKey = "UserId" names the local key property; the User side of User_VerifyCode keeps
        /// the VerifyCodes collection that this setter adds to and removes from.
        /// </summary>
        [Association(Name = "User_VerifyCode", Storage = "_user", ThisKey = "UserId", IsForeignKey = true)]
        public User User
        {
            get
            {
                return this._user.Entity;
            }
            set
            {
                User entity = this._user.Entity;
                // The setter runs when the value changes, or when nothing has been loaded or
                // assigned yet, so assigning null to a fresh entity still passes and sets _userId
                // to 0.
                if ((entity != value) || (this._user.HasLoadedOrAssignedValue == false))
                {
                    this.SendPropertyChanging("User");
                    // The old link is undone on this end first and then in the old user's
                    // VerifyCodes, before the new user is attached.
                    if (entity != null)
                    {
                        this._user.Entity = null;
                        entity.VerifyCodes.Remove(this);
                    }
                    this._user.Entity = value;
                    if (value != null)
                    {
                        // Adding this to the new user's collection keeps the parent side
                        // consistent with the reference just stored.
                        value.VerifyCodes.Add(this);
                        // The key is copied straight into the field, skipping the UserId setter
                        // with its guard and notifications; if the new user has not been inserted
                        // yet its ID, and so _userId, may still be 0.
                        this._userId = value.ID;
                    }
                    else
                    {
                        // UserId is a non-nullable int, so unlinking leaves 0 rather than NULL in
                        // the key.
                        this._userId = default(int);
                    }
                }
            }
        }
    }

    /// <summary>
    /// A row of dbo.OrgContact with no navigation properties; OrgId is a plain int column, and
    /// nothing here links it to an Org object.
    /// </summary>
    [Table(Name = "dbo.OrgContact")]
    public class OrgContact : Entity
    {
        public OrgContact() { }

        private int _ID;
        private int _OrgId;
        private string _QQ;
        private string _YY;
        private string _Email;

        /// <summary>
        /// AutoSync.OnInsert with an IDENTITY column means the database-generated ID is read back
        /// into this property after the row is inserted.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.SendPropertyChanging("ID");
                    this._ID = value;
                    this.SendPropertyChanged("ID", value);
                }
            }
        }
        /// <summary>
        /// OrgId is stored as an ordinary value; no reference is checked or updated when it
        /// changes.
        /// </summary>
        [Column(Storage = "_OrgId", DbType = "Int NOT NULL")]
        public int OrgId
        {
            get
            {
                return this._OrgId;
            }
            set
            {
                if (this._OrgId != value)
                {
                    this.SendPropertyChanging("OrgId");
                    this._OrgId = value;
                    this.SendPropertyChanged("OrgId", value);
                }
            }
        }
        /// <summary>
        /// Maps to a nullable VarChar(10) column; the setter does not check the length.
        /// </summary>
        [Column(Storage = "_QQ", DbType = "VarChar(10)")]
        public string QQ
        {
            get
            {
                return this._QQ;
            }
            set
            {
                if (this._QQ != value)
                {
                    this.SendPropertyChanging("QQ");
                    this._QQ = value;
                    this.SendPropertyChanged("QQ", value);
                }
            }
        }
        /// <summary>
        /// Maps to a nullable VarChar(12) column; a longer value is only rejected when the database
        /// receives it.
        /// </summary>
        [Column(Storage = "_YY", DbType = "VarChar(12)")]
        public string YY
        {
            get
            {
                return this._YY;
            }
            set
            {
                if (this._YY != value)
                {
                    this.SendPropertyChanging("YY");
                    this._YY = value;
                    this.SendPropertyChanged("YY", value);
                }
            }
        }
        /// <summary>
        /// Maps to a nullable VarChar(64) column, with no format check here.
        /// </summary>
        [Column(Storage = "_Email", DbType = "VarChar(64)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if (this._Email != value)
                {
                    this.SendPropertyChanging("Email");
                    this._Email = value;
                    this.SendPropertyChanged("Email", value);
                }
            }
        }
    }

    /// <summary>
    /// A row of dbo.Org and the parent end of five one-to-many associations, each held as an
    /// EntitySet keyed on a column of the child table.
    /// </summary>
    [Table(Name = "dbo.Org")]
    public class Org : Entity
    {
        /// <summary>
        /// Each EntitySet is built with an attach and a detach callback; the sets have to exist
        /// before any child's navigation setter runs, since those setters call Add and Remove on
        /// them.
        /// </summary>
        public Org()
        {
            this._histories = new EntitySet<History>(new Action<History>(this.AttachHistories), new Action<History>(this.DetachHistories));
            this._userOrgMaps = new EntitySet<UserOrgMap>(new Action<UserOrgMap>(this.AttachUserOrgMaps), new Action<UserOrgMap>(this.DetachUserOrgMaps));
            this._orgGameMaps = new EntitySet<OrgGameMap>(new Action<OrgGameMap>(this.AttachOrgGameMaps), new Action<OrgGameMap>(this.DetachOrgGameMaps));
            this._SysOrg = new EntitySet<SysOrg>(new Action<SysOrg>(this.AttachSysOrg), new Action<SysOrg>(this.DetachSysOrg));
            this._orgServerMap = new EntitySet<OrgServerMap>(new Action<OrgServerMap>(this.AttachOrgServerMap), new Action<OrgServerMap>(this.DetachOrgServerMap));
        }

        /// <summary>
        /// Org's columns follow; the five collection fields further down are set once in the
        /// constructor and never replaced.
        /// </summary>
        private int _Id;
        private string _name;
        private string _description;
        private string _announcements;
        private DateTime _createDate;
        private string _url;
        private int _rank;
        private int _creator;

        /// <summary>
        /// These sets are never swapped for new objects; the collection setters below copy contents
        /// in with Assign, so the callbacks given in the constructor stay attached.
        /// </summary>
        private EntitySet<UserOrgMap> _userOrgMaps;
        private EntitySet<OrgGameMap> _orgGameMaps;
        private EntitySet<History> _histories;
        private EntitySet<OrgServerMap> _orgServerMap;
        private EntitySet<SysOrg> _SysOrg;

        /// <summary>
        /// AutoSync.OnInsert reads the IDENTITY value back after insert; children added beforehand
        /// took their key copy from ID before that, possibly while it was still 0.
        /// </summary>
        [Column(Name = "ID", Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.SendPropertyChanging("ID");
                    this._Id = value;
                    this.SendPropertyChanged("ID", value);
                }
            }
        }

        /// <summary>
        /// The property is named Name but maps to the OrgName column, which is NOT NULL, hence
        /// CanBeNull = false.
        /// </summary>
        [Column(Name = "OrgName", Storage = "_name", DbType = "VarChar(64) NOT NULL", CanBeNull = false)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if (this._name != value)
                {
                    this.SendPropertyChanging("Name");
                    this._name = value;
                    this.SendPropertyChanged("Name", value);
                }
            }
        }

        /// <summary>
        /// Description and Announcements map to nullable VarChar(4000) columns; length is not
        /// checked here.
        /// </summary>
        [Column(Name = "Description", Storage = "_description", DbType = "VarChar(4000) NULL", CanBeNull = true)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if (this._description != value)
                {
                    this.SendPropertyChanging("Description");
                    this._description = value;
                    this.SendPropertyChanged("Description", value);
                }
            }
        }

        [Column(Name = "Announcements", Storage = "_announcements", DbType = "VarChar(4000) NULL", CanBeNull = true)]
        public string Announcements
        {
            get
            {
                return this._announcements;
            }
            set
            {
                if (this._announcements != value)
                {
                    this.SendPropertyChanging("Announcements");
                    this._announcements = value;
                    this.SendPropertyChanged("Announcements", value);
                }
            }
        }

        [Column(Name = "CreateDate", Storage = "_createDate", DbType = "DateTime NOT NULL")]
        public DateTime CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                if (this._createDate != value)
                {
                    this.SendPropertyChanging("CreateDate");
                    this._createDate = value;
                    this.SendPropertyChanged("CreateDate", value);
                }
            }
        }

        /// <summary>
        /// Rank and Creator are plain NOT NULL ints; Creator is not mapped as an association, so no
        /// User object is linked by it.
        /// </summary>
        [Column(Name = "Rank", Storage = "_rank", DbType = "INT NOT NULL")]
        public int Rank
        {
            get
            {
                return this._rank;
            }
            set
            {
                if (this._rank != value)
                {
                    this.SendPropertyChanging("Rank");
                    this._rank = value;
                    this.SendPropertyChanged("Rank", value);
                }
            }
        }

        [Column(Name = "Creator", Storage = "_creator", DbType = "INT NOT NULL")]
        public int Creator
        {
            get
            {
                return this._creator;
            }
            set
            {
                if (this._creator != value)
                {
                    this.SendPropertyChanging("Creator");
                    this._creator = value;
                    this.SendPropertyChanged("Creator", value);
                }
            }
        }

        /// <summary>
        /// Url maps to a nullable VarChar(1024) column.
        /// </summary>
        [Column(Name = "Url", Storage = "_url", DbType = "VarChar(1024) NULL", CanBeNull = true)]
        public string Url
        {
            get
            {
                return this._url;
            }
            set
            {
                if (this._url != value)
                {
                    this.SendPropertyChanging("Url");
                    this._url = value;
                    this.SendPropertyChanged("Url", value);
                }
            }
        }

        /// <summary>
        /// Org_History is also the association name on History.Org, and the shared name is what
        /// pairs the two ends; OtherKey = "OrgId" names History's key property.
        /// </summary>
        [Association(Name = "Org_History", Storage = "_histories", OtherKey = "OrgId")]
        public EntitySet<History> Histories
        {
            get
            {
                return this._histories;
            }
            set
            {
                // Assign replaces the contents of the existing set with those of value instead of
                // storing the value object, so the attach and detach callbacks keep working.
                this._histories.Assign(value);
            }
        }

        [Association(Name = "Org_UserOrgMap", Storage = "_userOrgMaps", OtherKey = "OrgId")]
        public EntitySet<UserOrgMap> UserOrgMaps
        {
            get
            {
                return this._userOrgMaps;
            }
            set
            {
                this._userOrgMaps.Assign(value);
            }
        }

        /// <summary>
        /// OrgGameMaps follows the same pattern with OrgGameMap as the child type, paired through
        /// the Org_OrgGameMap name.
        /// </summary>
        [Association(Name = "Org_OrgGameMap", Storage = "_orgGameMaps", OtherKey = "OrgId")]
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

        /// <summary>
        /// OtherKey here is spelled OrgID, which is the name looked up on SysOrg for this
        /// association.
        /// </summary>
        [Association(Name = "Org_SysOrg", Storage = "_SysOrg", OtherKey = "OrgID")]
        public EntitySet<SysOrg> SysOrg
        {
            get
            {
                return this._SysOrg;
            }
            set
            {
                this._SysOrg.Assign(value);
            }
        }

        /// <summary>
        /// OrgServerMap follows the same pattern, keyed on OrgId of the child.
        /// </summary>
        [Association(Name = "Org_OrgServerMap", Storage = "_orgServerMap", OtherKey = "OrgId")]
        public EntitySet<OrgServerMap> OrgServerMap
        {
            get
            {
                return this._orgServerMap;
            }
            set
            {
                this._orgServerMap.Assign(value);
            }
        }

        /// <summary>
        /// Called when a History is added to Histories. Setting entity.Org runs History's Org
        /// setter, which removes the history from any earlier Org's set, stores this org, adds the
        /// history to this set and copies this org's ID into its OrgId.
        /// </summary>
        private void AttachHistories(History entity)
        {
            // Announces a change to Histories before the child is relinked; the same call opens
            // each attach callback below.
            this.SendPropertyChanging("Histories");
            entity.Org = this;
        }

        /// <summary>
        /// Called when a History is removed from Histories; setting Org to null makes History's
        /// setter drop the reference and set its OrgId to null.
        /// </summary>
        private void DetachHistories(History entity)
        {
            entity.Org = null;
        }

        /// <summary>
        /// Same pattern for UserOrgMaps: the child's own Org setter is relied on to make the
        /// reference and key agree with this set.
        /// </summary>
        private void AttachUserOrgMaps(UserOrgMap entity)
        {
            this.SendPropertyChanging("UserOrgMaps");
            entity.Org = this;
        }

        /// <summary>
        /// Detaching hands the unlink to UserOrgMap's Org setter.
        /// </summary>
        private void DetachUserOrgMaps(UserOrgMap entity)
        {
            entity.Org = null;
        }

        /// <summary>
        /// Same pattern for OrgGameMaps, announcing a change before relinking the child.
        /// </summary>
        private void AttachOrgGameMaps(OrgGameMap entity)
        {
            this.SendPropertyChanging("OrgGameMaps");
            entity.Org = this;
        }

        /// <summary>
        /// Detaching hands the unlink to OrgGameMap's Org setter.
        /// </summary>
        private void DetachOrgGameMaps(OrgGameMap entity)
        {
            entity.Org = null;
        }

        /// <summary>
        /// Same pattern for the SysOrg collection; its change name is SysOrg.
        /// </summary>
        private void AttachSysOrg(SysOrg entity)
        {
            this.SendPropertyChanging("SysOrg");
            entity.Org = this;
        }

        /// <summary>
        /// Detaching hands the unlink to SysOrg's Org setter.
        /// </summary>
        private void DetachSysOrg(SysOrg entity)
        {
            entity.Org = null;
        }

        /// <summary>
        /// Same pattern for the OrgServerMap collection.
        /// </summary>
        private void AttachOrgServerMap(OrgServerMap entity)
        {
            this.SendPropertyChanging("OrgServerMap");
            entity.Org = this;
        }

        /// <summary>
        /// Detaching hands the unlink to OrgServerMap's Org setter.
        /// </summary>
        private void DetachOrgServerMap(OrgServerMap entity)
        {
            entity.Org = null;
        }
    }

    /// <summary>
    /// A row of dbo.History with four optional links, to Module, User, Game and Org, each kept as a
    /// nullable key column plus an EntityRef.
    /// </summary>
    [Table(Name = "dbo.History")]
    public class History : Entity
    {
        /// <summary>
        /// All four references start empty, so each raw key can be set directly until its reference
        /// is loaded or assigned.
        /// </summary>
        public History()
        {
            this._module = default(EntityRef<Module>);
            this._user = default(EntityRef<User>);
            this._game = default(EntityRef<Game>);
            this._org = default(EntityRef<Org>);
        }

        private int _Id;
        private int? _userId;
        private int _logType;
        private DateTime _logDate;
        private string _message;
        private string _ipAddress;
        private int? _moduleId;
        private int? _gameId;
        /// <summary>
        /// The four nullable keys mirror NULL-able Int columns; null means no link of that kind.
        /// </summary>
        private int? _orgId;

        private EntityRef<Module> _module;
        private EntityRef<User> _user;
        private EntityRef<Game> _game;
        private EntityRef<Org> _org;

        /// <summary>
        /// ID is a key but not database-generated, so the value set here is what gets inserted; a
        /// new History left untouched is inserted with ID 0.
        /// </summary>
        [Column(Name = "ID", Storage = "_Id", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ID
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.SendPropertyChanging("ID");
                    this._Id = value;
                    this.SendPropertyChanged("ID", value);
                }
            }
        }

        /// <summary>
        /// Nullable key; the guard below works like the one on VerifyCode.UserId, but this column
        /// allows NULL.
        /// </summary>
        [Column(Name = "UserId", Storage = "_userId", DbType = "Int", IsPrimaryKey = false, IsDbGenerated = false)]
        public int? UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                // Lifted comparison: null against null counts as equal, null against 5 as
                // different.
                if ((this._userId != value))
                {
                    // Once User has been loaded or assigned, changing UserId directly throws;
                    // relink through the User property instead.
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

        /// <summary>
        /// LogType and LogDate are required ints and dates; no range or enumeration is checked
        /// here.
        /// </summary>
        [Column(Name = "LogType", Storage = "_logType", DbType = "Int NOT NULL")]
        public int LogType
        {
            get
            {
                return this._logType;
            }
            set
            {
                if (this._logType != value)
                {
                    this.SendPropertyChanging("LogType");
                    this._logType = value;
                    this.SendPropertyChanged("LogType", value);
                }
            }
        }

        [Column(Name = "LogDate", Storage = "_logDate", DbType = "DateTime NOT NULL")]
        public DateTime LogDate
        {
            get
            {
                return this._logDate;
            }
            set
            {
                if (this._logDate != value)
                {
                    this.SendPropertyChanging("LogDate");
                    this._logDate = value;
                    this.SendPropertyChanged("LogDate", value);
                }
            }
        }

        /// <summary>
        /// Message is NOT NULL VarChar(4000); CanBeNull = false marks it required for LINQ to SQL
        /// as well.
        /// </summary>
        [Column(Name = "Message", Storage = "_message", DbType = "VarChar(4000) NOT NULL", CanBeNull = false)]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                if (this._message != value)
                {
                    this.SendPropertyChanging("Message");
                    this._message = value;
                    this.SendPropertyChanged("Message", value);
                }
            }
        }

        /// <summary>
        /// IPAddress is a nullable VarChar(64) stored as given, with no format check.
        /// </summary>
        [Column(Name = "IPAddress", Storage = "_ipAddress", DbType = "VarChar(64)")]
        public string IPAddress
        {
            get
            {
                return this._ipAddress;
            }
            set
            {
                if (this._ipAddress != value)
                {
                    this.SendPropertyChanging("IPAddress");
                    this._ipAddress = value;
                    this.SendPropertyChanged("IPAddress", value);
                }
            }
        }

        /// <summary>
        /// Same guarded pattern as UserId, here tied to the Module reference.
        /// </summary>
        [Column(Name = "ModuleId", Storage = "_moduleId", DbType = "Int", IsPrimaryKey = false, IsDbGenerated = false)]
        public int? ModuleId
        {
            get
            {
                return this._moduleId;
            }
            set
            {
                if ((this._moduleId != value))
                {
                    if (this._module.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("ModuleId");
                    this._moduleId = value;
                    this.SendPropertyChanged("ModuleId", value);
                }
            }
        }

        /// <summary>
        /// Module_History pairs this reference with Module's Histories collection; ThisKey names
        /// ModuleId on this class.
        /// </summary>
        [Association(Name = "Module_History", Storage = "_module", ThisKey = "ModuleId", IsForeignKey = true)]
        public Module Module
        {
            get
            {
                return this._module.Entity;
            }
            set
            {
                Module entity = this._module.Entity;
                // Runs for a real change, or on first assignment, so setting null on a fresh
                // entity still clears ModuleId.
                if (((entity != value) || (this._module.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Module");
                    if ((entity != null))
                    {
                        // The reference is cleared before this history is removed from the old
                        // module's Histories, and the new module is linked only after that.
                        this._module.Entity = null;
                        entity.Histories.Remove(this);
                    }
                    this._module.Entity = value;
                    if ((value != null))
                    {
                        value.Histories.Add(this);
                        // The key is written to the field directly, bypassing ModuleId's guard and
                        // notifications.
                        this._moduleId = value.ID;
                    }
                    else
                    {
                        // default(Nullable<int>) is null, so unlinking stores NULL, whereas
                        // VerifyCode falls back to 0 for its non-nullable key.
                        this._moduleId = default(Nullable<int>);
                    }
                }
            }
        }

        /// <summary>
        /// Same guarded pattern, tied to the Game reference.
        /// </summary>
        [Column(Name = "GameId", Storage = "_gameId", DbType = "Int", IsPrimaryKey = false, IsDbGenerated = false)]
        public int? GameId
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
        /// Game_History pairs this reference with Game's Histories collection.
        /// </summary>
        [Association(Name = "Game_History", Storage = "_game", ThisKey = "GameId", IsForeignKey = true)]
        public Game Game
        {
            get
            {
                return this._game.Entity;
            }
            set
            {
                Game entity = this._game.Entity;
                // Same entry rule as Module: a different value, or no value loaded or assigned
                // yet.
                if (((entity != value) || (this._game.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Game");
                    if ((entity != null))
                    {
                        this._game.Entity = null;
                        entity.Histories.Remove(this);
                    }
                    this._game.Entity = value;
                    if ((value != null))
                    {
                        value.Histories.Add(this);
                        // Copies the game's current ID; a game not yet inserted may still carry 0
                        // here.
                        this._gameId = value.ID;
                    }
                    else
                    {
                        this._gameId = default(Nullable<int>);
                    }
                }
            }
        }

        /// <summary>
        /// Same guarded pattern, tied to the Org reference.
        /// </summary>
        [Column(Name = "OrgId", Storage = "_orgId", DbType = "Int", IsPrimaryKey = false, IsDbGenerated = false)]
        public int? OrgId
        {
            get
            {
                return this._orgId;
            }
            set
            {
                if ((this._orgId != value))
                {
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
        /// Pairs with Org.Histories; Org.AttachHistories and DetachHistories call this setter, so
        /// adding to or removing from that set ends up here.
        /// </summary>
        [Association(Name = "Org_History", Storage = "_org", ThisKey = "OrgId", IsForeignKey = true)]
        public Org Org
        {
            get
            {
                return this._org.Entity;
            }
            set
            {
                Org entity = this._org.Entity;
                if (((entity != value) || (this._org.HasLoadedOrAssignedValue == false)))
                {
                    // The change on this end is announced before the old org's set is touched.
                    this.SendPropertyChanging("Org");
                    if ((entity != null))
                    {
                        this._org.Entity = null;
                        entity.Histories.Remove(this);
                    }
                    this._org.Entity = value;
                    if ((value != null))
                    {
                        // Adding to value.Histories runs Org's attach callback, which assigns this
                        // property again.
                        value.Histories.Add(this);
                        this._orgId = value.ID;
                    }
                    else
                    {
                        // Unlinking stores NULL in OrgId.
                        this._orgId = default(Nullable<int>);
                    }
                }
            }
        }

        /// <summary>
        /// User_History pairs this reference with User's Histories collection.
        /// </summary>
        [Association(Name = "User_History", Storage = "_user", ThisKey = "UserId", IsForeignKey = true)]
        public User User
        {
            get
            {
                return this._user.Entity;
            }
            set
            {
                User entity = this._user.Entity;
                // Same entry rule as the other references of this class.
                if (((entity != value) || (this._user.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("User");
                    if ((entity != null))
                    {
                        this._user.Entity = null;
                        entity.Histories.Remove(this);
                    }
                    this._user.Entity = value;
                    if ((value != null))
                    {
                        value.Histories.Add(this);
                        // Copies the user's ID directly into the key field.
                        this._userId = value.ID;
                    }
                    else
                    {
                        this._userId = default(Nullable<int>);
                    }
                }
            }
        }
    }

    /// <summary>
    /// A row of the SysUsers table with one User link, keyed by UserID.
    /// </summary>
    [Table(Name = "SysUsers")]
    public class SysUsers : Entity
    {
        /// <summary>
        /// The User reference starts empty until loaded or assigned.
        /// </summary>
        public SysUsers()
        {
            this._user = default(EntityRef<User>);
        }

        private int _id;
        private int _userid;
        private EntityRef<User> _user;

        /// <summary>
        /// With no Storage given, LINQ to SQL goes through this property's accessors when it reads
        /// or sets the column, and the database generates the value.
        /// </summary>
        [Column(Name = "ID", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this.SendPropertyChanging("ID");
                    this._id = value;
                    this.SendPropertyChanged("ID", value);
                }
            }
        }

        /// <summary>
        /// UserID is the ThisKey of the User association below, whose setter writes _userid
        /// directly.
        /// </summary>
        [Column(Name = "UserID", Storage = "_userid")]
        public int UserID
        {
            get
            {
                return this._userid;
            }
            set
            {
                if (this._userid != value)
                {
                    this.SendPropertyChanging("UserID");
                    this._userid = value;
                    this.SendPropertyChanged("UserID", value);
                }
            }
        }

        /// <summary>
        /// The association name is User_SysUsers, as on the User side: LINQ to SQL pairs the two
        /// ends only under the same name.
        /// </summary>
        [Association(Name = "User_SysUsers", IsForeignKey = true, ThisKey = "UserID", Storage = "_user")]
        public User User
        {
            get { return this._user.Entity; }
            set
            {
                var entity = this._user.Entity;
                // Runs for a different user, or on first assignment, so setting null on a fresh
                // entity sets UserID to 0.
                if (entity != value || !this._user.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging("User");
                    if (entity != null)
                    {
                        this._user.Entity = null;
                        // The old user's SysUsers collection gives up this row only after the
                        // reference has been cleared.
                        entity.SysUsers.Remove(this);
                    }

                    this._user.Entity = value;

                    if (value != null)
                    {
                        // The new user's SysUsers collection gains this row, and its current ID
                        // becomes the key.
                        value.SysUsers.Add(this);
                        this._userid = value.ID;
                    }
                    else
                    {
                        // UserID is a non-nullable int, so unlinking leaves 0.
                        this._userid = default(int);
                    }
                }
            }
        }
    }

    /// <summary>
    /// A row of dbo.Blog with no associations; UserId is a plain column, and no User object is
    /// linked to it.
    /// </summary>
    [Table(Name = "dbo.Blog")]
    public class Blog : Entity
    {
        public Blog() { }

        private int _Id;
        private string _title;
        private string _content;
        private DateTime _updateDate;
        private int _userId;
        private int _access;
        private int _commentsCount;
        private int _readCount;
        private DateTime _publishDate;
        private int _blogType;
        private string _sourceLink;

        /// <summary>
        /// No Storage is given, so LINQ to SQL reads and writes ID through this property; the
        /// database generates the value.
        /// </summary>
        [Column(Name = "ID", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.SendPropertyChanging("ID");
                    this._Id = value;
                    this.SendPropertyChanged("ID", value);
                }
            }
        }

        /// <summary>
        /// No DbType is given for this or the later Blog columns, so LINQ to SQL derives the column
        /// type from the property type.
        /// </summary>
        [Column(Name = "SourceLink")]
        public string SourceLink
        {
            get
            {
                return this._sourceLink;
            }
            set
            {
                if (this._sourceLink != value)
                {
                    this.SendPropertyChanging("SourceLink");
                    this._sourceLink = value;
                    this.SendPropertyChanged("SourceLink", value);
                }
            }
        }

        [Column(Name = "Title")]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if (this._title != value)
                {
                    this.SendPropertyChanging("Title");
                    this._title = value;
                    this.SendPropertyChanged("Title", value);
                }
            }
        }

        [Column(Name = "Content")]
        public string Content
        {
            get
            {
                return this._content;
            }
            set
            {
                if (this._content != value)
                {
                    this.SendPropertyChanging("Content");
                    this._content = value;
                    this.SendPropertyChanged("Content", value);
                }
            }
        }

        /// <summary>
        /// UpdateDate and PublishDate are non-nullable DateTime properties; nothing here orders one
        /// against the other.
        /// </summary>
        [Column(Name = "UpdateDate")]
        public DateTime UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if (this._updateDate != value)
                {
                    this.SendPropertyChanging("UpdateDate");
                    this._updateDate = value;
                    this.SendPropertyChanged("UpdateDate", value);
                }
            }
        }

        [Column(Name = "PublishDate")]
        public DateTime PublishDate
        {
            get
            {
                return this._publishDate;
            }
            set
            {
                if (this._publishDate != value)
                {
                    this.SendPropertyChanging("PublishDate");
                    this._publishDate = value;
                    this.SendPropertyChanged("PublishDate", value);
                }
            }
        }

        [Column(Name = "Access")]
        public int Access
        {
            get
            {
                return this._access;
            }
            set
            {
                if (this._access != value)
                {
                    this.SendPropertyChanging("Access");
                    this._access = value;
                    this.SendPropertyChanged("Access", value);
                }
            }
        }

        /// <summary>
        /// Unlike the guarded key setters above, this UserId has no reference to check and changes
        /// like any other column.
        /// </summary>
        [Column(Name = "UserId")]
        public int UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                if (this._userId != value)
                {
                    this.SendPropertyChanging("UserId");
                    this._userId = value;
                    this.SendPropertyChanged("UserId", value);
                }
            }
        }

        /// <summary>
        /// ReadCount is stored as set; nothing here increments it.
        /// </summary>
        [Column(Name = "ReadCount")]
        public int ReadCount
        {
            get
            {
                return this._readCount;
            }
            set
            {
                if (this._readCount != value)
                {
                    this.SendPropertyChanging("ReadCount");
                    this._readCount = value;
                    this.SendPropertyChanged("ReadCount", value);
                }
            }
        }

        [Column(Name = "BlogType")]
        public int BlogType
        {
            get
            {
                return this._blogType;
            }
            set
            {
                if (this._blogType != value)
                {
                    this.SendPropertyChanging("BlogType");
                    this._blogType = value;
                    this.SendPropertyChanged("BlogType", value);
                }
            }
        }

        /// <summary>
        /// CommentsCount has no Column attribute, so LINQ to SQL neither loads nor saves it; it
        /// keeps only what code assigns while the object lives.
        /// </summary>
        public int CommentsCount
        {
            get
            {
                return this._commentsCount;
            }
            set
            {
                // Written with no equality check and no notifications.
                this._commentsCount = value;
            }
        }
    }
}
