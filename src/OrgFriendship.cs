/*
 * Maps a row of dbo.OrgFriendship, which pairs two Org ids with a creation date, a confirmation
 * flag and its date, and an optional note. Every setter compares first and only then calls the
 * Entity base class's SendPropertyChanging and SendPropertyChanged, so assigning an equal value
 * does nothing. OrgId and OrgFriendId carry no association, so changing them never touches an Org
 * object and no foreign-key guard runs here.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
    [Table(Name = "dbo.OrgFriendship")]
    public class OrgFriendship : Entity
    {
        private int _Id;

        private int _orgId;

        private int _orgFriendId;

        private DateTime _createDate;

        private bool _isConfirmed;

        private DateTime _confirmDate;

        private string _note;

        /// <summary>
        /// AutoSync.OnInsert copies the identity value back into _Id after an insert. Before the
        /// row is submitted, ID is 0.
        /// </summary>
        [Column(Name = "ID", Storage = "_Id", AutoSync = AutoSync.OnInsert, IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL Identity")]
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
            get
            {
                return this._orgId;
            }
            set {
                if ((this._orgId != value))
                {
                    this.SendPropertyChanging("OrgId");
                    this._orgId = value;
                    this.SendPropertyChanged("OrgId", value);
                }
            }

        }

        [Column(Name = "OrgFriendId", Storage = "_orgFriendId", DbType = "Int NOT NULL")]
        public int OrgFriendId
        {
            get
            {
                return this._orgFriendId;
            }
            set { if ((this._orgFriendId != value)) { this.SendPropertyChanging("OrgFriendId"); this._orgFriendId = value; this.SendPropertyChanged("OrgFriendId", value); } }
        }

        [Column(Name = "CreateDate", Storage = "_createDate", DbType = "DateTime NOT NULL")]
        public DateTime CreateDate
        {
            get
            {
                return this._createDate;
            }
            set { if ((this._createDate != value)) { this.SendPropertyChanging("CreateDate"); this._createDate = value; this.SendPropertyChanged("CreateDate", value); } }
        }

        /// <summary>
        /// Here the notification name is IsConfirmed while the column is Confirmed, whereas the
        /// other properties notify under their column names.
        /// </summary>
        [Column(Name = "Confirmed", Storage = "_isConfirmed", DbType = "Bit NOT NULL")]
        public bool IsConfirmed
        {
            get
            {
                return this._isConfirmed;
            }
            set { if ((this._isConfirmed != value)) { this.SendPropertyChanging("IsConfirmed"); this._isConfirmed = value; this.SendPropertyChanged("IsConfirmed", value); } }
        }

        /// <summary>
        /// The column is declared NOT NULL and the field is a plain DateTime, so an unconfirmed row
        /// still carries a date, DateTime.MinValue unless set.
        /// </summary>
        [Column(Name = "ConfirmDate", Storage = "_confirmDate", DbType = "DateTime NOT NULL")]
        public DateTime ConfirmDate
        {
            get
            {
                return this._confirmDate;
            }
            set { if ((this._confirmDate != value)) { this.SendPropertyChanging("ConfirmDate"); this._confirmDate = value; this.SendPropertyChanged("ConfirmDate", value); } }
        }

        /// <summary>
        /// Note is the only column without NOT NULL, so it may be null. The VarChar(1024) length is
        /// checked only by the database, not by this setter.
        /// </summary>
        [Column(Name = "Note", Storage = "_note", DbType = "VarChar(1024)")]
        public string Note
        {
            get
            {
                return this._note;
            }
            set { if ((this._note != value)) { this.SendPropertyChanging("Note"); this._note = value; this.SendPropertyChanged("Note", value); } }
        }
    }
}
