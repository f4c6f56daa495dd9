/*
 * Maps the dbo.OrgRole table to an entity with a database-generated integer ID and a role name,
 * each set through an equality-guarded setter that calls its partial hook, notifies the base
 * Entity, stores the field and then calls the Changed hook.
 */
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Linq;

namespace RenneDor.Ezsocio.DataEntities
{
    [Table(Name = "dbo.OrgRole")]
    public partial class OrgRole : RenneDor.Ezsocio.Core.DataEntity.Entity
    {
        private int _Id;
        private string _role;

        #region Extensibility Method Definitions
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnRoleChanging(string value);
        partial void OnRoleChanged();
        #endregion

        /// <summary>
        /// AutoSync.OnInsert makes LINQ to SQL copy the identity value back into _Id after an
        /// insert; Storage lets it write the field directly, skipping this setter.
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
                if ((this._Id != value))
                {
                    this.OnIDChanging(value);
                    this.SendPropertyChanging("ID");
                    this._Id = value;
                    this.SendPropertyChanged("ID", value);
                    this.OnIDChanged();
                }
            }
        }

        /// <summary>
        /// The setter checks no length; the 64-character limit is left to the VarChar(64) column.
        /// </summary>
        [Column(Name = "Role", Storage = "_role", DbType = "VarChar(64) NOT NULL")]
        public string Role
        {
            get
            {
                return this._role;
            }
            set
            {
                if ((this._role != value))
                {
                    this.OnRoleChanging(value);
                    this.SendPropertyChanging("Role");
                    this._role = value;
                    this.SendPropertyChanged("Role", value);
                    this.OnRoleChanged();
                }
            }
        }


    }
}
