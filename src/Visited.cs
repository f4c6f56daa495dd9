/*
 * Maps one row of the Visited table for LINQ to SQL, recording a user ID and name on each side of
 * a visit, together with a CID value, its CIdType and the visit time. Each property compares with
 * its field and, only on a difference, calls SendPropertyChanging, stores, then calls
 * SendPropertyChanged. No column names a Storage field, so LINQ to SQL reads and writes through
 * the property accessors, and loading a row runs every mapped setter.
 */
using System;
using RenneDor.Ezsocio.Core.DataEntity;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace RenneDor.Ezsocio.DataEntities
{
    /// <summary>
    /// The table name carries no schema, unlike the dbo names on the other entities.
    /// </summary>
    [Table(Name="Visited")]
    public class Visited : Entity
    {
        /// <summary>
        /// Fields are reached only through the properties below, since no Column names them as
        /// storage.
        /// </summary>
        private int id;
        private int cid;
        private int userId;
        private string userName;
        private int visitedUserID;
        private string visitedUserName;
        private int cidType;
        private DateTime visitedTime;

        #region 实体属性

        /// <summary>
        /// The database generates this key; no DbType is given, so the column type comes from the
        /// int property.
        /// </summary>
        [Column(Name="ID", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID
        {
            get { return this.id; }
            set
            {
                if ((this.id != value))
                {
                    this.SendPropertyChanging("ID");
                    this.id = value;
                    this.SendPropertyChanged("ID", value);
                }
            }
        }

        /// <summary>
        /// Notifications use the column name UserID, not the property name UserId.
        /// </summary>
        [Column(Name="UserID")]
        public int UserId
        {
            get
            {
                return userId;
            }
            set
            {
                if (userId != value)
                {
                    this.SendPropertyChanging("UserID");
                    this.userId = value;
                    this.SendPropertyChanged("UserID", value);
                }
            }
        }

        /// <summary>
        /// UserName and VisitedUserName are stored strings beside the IDs; nothing here keeps them
        /// in step with any user record.
        /// </summary>
        [Column(Name="UserName")]
        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                if (userName != value)
                {
                    this.SendPropertyChanging("UserName");
                    this.userName = value;
                    this.SendPropertyChanged("UserName", value);
                }
            }
        }

        [Column(Name="VisitedUserID")]
        public int VisitedUserID
        {
            get
            {
                return visitedUserID;
            }
            set
            {
                if (visitedUserID != value)
                {
                    this.SendPropertyChanging("VisitedUserID");
                    this.visitedUserID = value;
                    this.SendPropertyChanged("VisitedUserID", value);
                }
            }
        }

        [Column(Name="VisitedUserName")]
        public string VisitedUserName
        {
            get
            {
                return visitedUserName;
            }
            set
            {
                if (visitedUserName != value)
                {
                    this.SendPropertyChanging("VisitedUserName");
                    this.visitedUserName = value;
                    this.SendPropertyChanged("VisitedUserName", value);
                }
            }
        }

        /// <summary>
        /// The property is CId, but notifications and the column use the name CID.
        /// </summary>
        [Column(Name="CID")]
        public int CId
        {
            get
            {
                return cid;
            }
            set
            {
                if (cid != value)
                {
                    this.SendPropertyChanging("CID");
                    this.cid = value;
                    this.SendPropertyChanged("CID", value);
                }
            }
        }

        [Column(Name="CIdType")]
        public int CIdType
        {
            get
            {
                return cidType;
            }
            set
            {
                if (cidType != value)
                {
                    this.SendPropertyChanging("CIdType");
                    this.cidType = value;
                    this.SendPropertyChanged("CIdType", value);
                }
            }
        }

        /// <summary>
        /// Not nullable, so an unset instance holds the default DateTime.
        /// </summary>
        [Column(Name="VisitedTime")]
        public DateTime VisitedTime
        {
            get
            {
                return visitedTime;
            }
            set
            {
                // DateTime != compares ticks only, so a value that differs only in Kind is treated
                // as unchanged and not stored.
                if (visitedTime != value)
                {
                    this.SendPropertyChanging("VisitedTime");
                    this.visitedTime = value;
                    this.SendPropertyChanged("VisitedTime", value);
                }
            }
        }
        #endregion
    }
}
