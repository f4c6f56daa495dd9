/*
 * Maps a row of SysOrg, which points at one Org through OrgID and an Org reference kept in step
 * with it. The Org setter moves this row between Org.SysOrg collections and copies the Org's ID
 * into the key.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
    [Table(Name = "SysOrg")]
    public class SysOrg : Entity
    {
        private int _ID;

        private int _OrgID;

        private EntityRef<Org> _Org;

        public SysOrg()
        {
            _Org = default(EntityRef<Org>);
        }

        /// <summary>
        /// No Name is given, so the columns take the property names ID and OrgID.
        /// </summary>
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if ((_ID != value))
                {
                    SendPropertyChanging("ID");
                    _ID = value;
                    SendPropertyChanged("ID", value);
                }
            }
        }
        [Column(Storage = "_OrgID")]
        public int OrgID
        {
            get
            {
                return _OrgID;
            }
            set
            {
                if ((_OrgID != value))
                {
                    // As in the other maps, the key may change only before Org is loaded or
                    // assigned.
                    if (_Org.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging("OrgID");
                    _OrgID = value;
                    SendPropertyChanged("OrgID", value);
                }
            }
        }

        /// <summary>
        /// DeleteOnNull makes LINQ to SQL delete this row on submit when Org is set to null,
        /// instead of saving OrgID 0. DeleteRule is used only when the database schema is generated
        /// from this mapping.
        /// </summary>
        [Association(Name = "Org_SysOrg", Storage = "_Org", ThisKey = "OrgID", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        public Org Org
        {
            get { return _Org.Entity; }
            set
            {
                Org previousValue = _Org.Entity;
                if (((previousValue != value)
                            || (_Org.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging("Org");
                    if ((previousValue != null))
                    {
                        _Org.Entity = null;
                        previousValue.SysOrg.Remove(this);
                    }
                    _Org.Entity = value;
                    if ((value != null))
                    {
                        value.SysOrg.Add(this);
                        // For example, an Org with ID 8 sets OrgID to 8 through the field, since
                        // OrgID's own setter would now throw.
                        _OrgID = value.ID;
                    }
                    else
                    {
                        _OrgID = default(int);
                    }
                }
            }
        }
    
    }
}
