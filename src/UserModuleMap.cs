/*
 * Maps a row of dbo.UserModuleMap, which links one User to one Module with an add date and a Rank
 * number. Both links are kept as a raw key and an EntityRef. The User and Module setters update
 * the key field and move this map between the parents' UserModuleMaps collections. The key setters
 * throw once the matching reference is loaded or assigned, so after that the link changes only
 * through the object property.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
    /// <summary>
    /// 用户模块关联
    /// </summary>
    [Table(Name = "dbo.UserModuleMap")]
    public class UserModuleMap : Entity
    {

        private int _Id;

        private int _userId;

        private int _moduleId;

        private DateTime _addDate;

        private int _rank;

        private EntityRef<Module> _module;

        private EntityRef<User> _user;

        /// <summary>
        /// The constructor resets both references to their unloaded default, so until one is
        /// assigned or loaded, the UserId and ModuleId setters accept any number.
        /// </summary>
        public UserModuleMap()
        {
            _module = default(EntityRef<Module>);
            _user = default(EntityRef<User>);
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

        [Column(Name = "UserId", Storage = "_userId", DbType = "Int NOT NULL")]
        public int UserId
        {
            get { return this._userId; }
            set
            {
                if ((this._userId != value))
                {
                    // This throws ForeignKeyReferenceAlreadyHasValueException rather than let the
                    // key and User disagree. For example, after User is set to a user with ID 4,
                    // setting UserId to 9 throws, while setting it to 4 passes the equality check
                    // and does nothing.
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

        [Column(Name = "ModuleId", Storage = "_moduleId", DbType = "Int NOT NULL")]
        public int ModuleId
        {
            get { return this._moduleId; }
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

        [Column(Name = "AddDate", Storage = "_addDate", DbType = "DateTime NOT NULL")]
        public DateTime AddDate
        {
            get { return this._addDate; }
            set { if ((this._addDate != value)) { this.SendPropertyChanging("AddDate"); this._addDate = value; this.SendPropertyChanged("AddDate", value); } }
        }

        /// <summary>
        /// Rank is a plain required integer, and nothing in this class orders or checks it.
        /// </summary>
        [Column(Name = "Rank", Storage = "_rank", DbType = "Int NOT NULL")]
        public int Rank
        {
            get { return this._rank; }
            set { if ((this._rank != value)) { this.SendPropertyChanging("Rank"); this._rank = value; this.SendPropertyChanged("Rank", value); } }
        }

        [Association(Name = "Module_UserModuleMap", Storage = "_module", ThisKey = "ModuleId", IsForeignKey = true)]
        public Module Module
        {
            get { return this._module.Entity; }
            set
            {
                Module previousValue = this._module.Entity;
                // The HasLoadedOrAssignedValue test lets a first Module = null through, which
                // marks the reference as assigned and sets ModuleId to 0.
                if (((previousValue != value)
                            || (this._module.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Module");
                    if ((previousValue != null))
                    {
                        // Entity is cleared before Remove, so a detach callback that sets Module
                        // to null re-enters with nothing to change.
                        this._module.Entity = null;
                        previousValue.UserModuleMaps.Remove(this);
                    }
                    this._module.Entity = value;
                    if ((value != null))
                    {
                        value.UserModuleMaps.Add(this);
                        // The key goes straight into the field, because going through ModuleId
                        // would throw now that _module has a value.
                        this._moduleId = value.ID;
                    }
                    else
                    {
                        this._moduleId = default(int);
                    }
                }
            }
        }

        [Association(Name = "User_UserModuleMap", Storage = "_user", ThisKey = "UserId", IsForeignKey = true)]
        public User User
        {
            get { return this._user.Entity; }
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
                        previousValue.UserModuleMaps.Remove(this);
                    }
                    this._user.Entity = value;
                    if ((value != null))
                    {
                        value.UserModuleMaps.Add(this);
                        // For example, a User with ID 4 sets UserId to 4, and setting User to null
                        // afterwards sets it back to 0.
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
