/*
 * Maps a row of dbo.Shared, recording a shared item: the first user and the user it came from
 * (each by ID and name), a source ID and type, a title and body, the sharing date, and two spare
 * text columns. Every property uses the same setter: an inequality test, the Changing hook with
 * the new value, SendPropertyChanging on the base Entity, the field store, SendPropertyChanged
 * with the name and new value, and the Changed hook. No associations are declared, so the user and
 * source IDs are plain integers, and nothing here keeps FirstUserName or FromUserName in step with
 * them.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Linq;

namespace RenneDor.Ezsocio.DataEntities
{
    [Table(Name = "dbo.Shared")]
    public partial class Shared : RenneDor.Ezsocio.Core.DataEntity.Entity
    {

        #region Storage
        /// <summary>
        /// Each Column below names one of these fields as Storage, so LINQ to SQL fills them
        /// directly when loading rows, without running the setters or their hooks.
        /// </summary>
        private int _ID;

        private int _FirstUserId;

        private string _FirstUserName;

        private int _FromUserId;

        private string _FromUserName;

        private int _SourceId;

        private int _Type;

        private string _Title;

        private string _Content;

        private DateTime _SharedDate;

        private string _Reserved1;

        private string _Reserved2;
        #endregion

        #region Extensibility Method Definitions
        /// <summary>
        /// When no other part of this partial class implements a hook, calls to it are removed and
        /// the setter only notifies and stores.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnFirstUserIdChanging(int value);
        partial void OnFirstUserIdChanged();
        partial void OnFirstUserNameChanging(string value);
        partial void OnFirstUserNameChanged();
        partial void OnFromUserIdChanging(int value);
        partial void OnFromUserIdChanged();
        partial void OnFromUserNameChanging(string value);
        partial void OnFromUserNameChanged();
        partial void OnSourceIdChanging(int value);
        partial void OnSourceIdChanged();
        partial void OnTypeChanging(int value);
        partial void OnTypeChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        partial void OnContentChanging(string value);
        partial void OnContentChanged();
        partial void OnSharedDateChanging(DateTime value);
        partial void OnSharedDateChanged();
        partial void OnReserved1Changing(string value);
        partial void OnReserved1Changed();
        partial void OnReserved2Changing(string value);
        partial void OnReserved2Changed();
        #endregion

        #region Property


        /// <summary>
        /// No column Name is given on any property in this class, so each maps to a column with the
        /// property's own name. AutoSync.OnInsert brings the identity value back into _ID after an
        /// insert.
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
                // The guard makes reassigning the current value a no-op: no hooks and no
                // notifications.
                if ((this._ID != value))
                {
                    this.OnIDChanging(value);
                    this.SendPropertyChanging("ID");
                    this._ID = value;
                    this.SendPropertyChanged("ID", value);
                    this.OnIDChanged();
                }
            }
        }

        [Column(Storage = "_FirstUserId", DbType = "Int NOT NULL")]
        public int FirstUserId
        {
            get
            {
                return this._FirstUserId;
            }
            set
            {
                if ((this._FirstUserId != value))
                {
                    this.OnFirstUserIdChanging(value);
                    this.SendPropertyChanging("FirstUserId");
                    this._FirstUserId = value;
                    this.SendPropertyChanged("FirstUserId", value);
                    this.OnFirstUserIdChanged();
                }
            }
        }

        /// <summary>
        /// Unlike FromUserName, this mapping leaves CanBeNull unset even though DbType is NOT NULL;
        /// the setter itself accepts null.
        /// </summary>
        [Column(Storage = "_FirstUserName", DbType = "VarChar(64) NOT NULL")]
        public string FirstUserName
        {
            get
            {
                return this._FirstUserName;
            }
            set
            {
                if ((this._FirstUserName != value))
                {
                    this.OnFirstUserNameChanging(value);
                    this.SendPropertyChanging("FirstUserName");
                    this._FirstUserName = value;
                    this.SendPropertyChanged("FirstUserName", value);
                    this.OnFirstUserNameChanged();
                }
            }
        }

        [Column(Storage = "_FromUserId", DbType = "Int NOT NULL")]
        public int FromUserId
        {
            get
            {
                return this._FromUserId;
            }
            set
            {
                if ((this._FromUserId != value))
                {
                    // FirstUserId and FromUserId change independently; setting one never updates
                    // the other or the matching name.
                    this.OnFromUserIdChanging(value);
                    this.SendPropertyChanging("FromUserId");
                    this._FromUserId = value;
                    this.SendPropertyChanged("FromUserId", value);
                    this.OnFromUserIdChanged();
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks this member as non-nullable to LINQ to SQL, matching the NOT
        /// NULL DbType.
        /// </summary>
        [Column(Storage = "_FromUserName", DbType = "VarChar(64) NOT NULL", CanBeNull = false)]
        public string FromUserName
        {
            get
            {
                return this._FromUserName;
            }
            set
            {
                if ((this._FromUserName != value))
                {
                    this.OnFromUserNameChanging(value);
                    this.SendPropertyChanging("FromUserName");
                    this._FromUserName = value;
                    this.SendPropertyChanged("FromUserName", value);
                    this.OnFromUserNameChanged();
                }
            }
        }

        /// <summary>
        /// SourceId and Type are stored as given; nothing here checks that SourceId points at an
        /// existing row or that Type falls in any range.
        /// </summary>
        [Column(Storage = "_SourceId", DbType = "Int NOT NULL")]
        public int SourceId
        {
            get
            {
                return this._SourceId;
            }
            set
            {
                if ((this._SourceId != value))
                {
                    this.OnSourceIdChanging(value);
                    this.SendPropertyChanging("SourceId");
                    this._SourceId = value;
                    this.SendPropertyChanged("SourceId", value);
                    this.OnSourceIdChanged();
                }
            }
        }

        [Column(Storage = "_Type", DbType = "Int NOT NULL")]
        public int Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if ((this._Type != value))
                {
                    this.OnTypeChanging(value);
                    this.SendPropertyChanging("Type");
                    this._Type = value;
                    this.SendPropertyChanged("Type", value);
                    this.OnTypeChanged();
                }
            }
        }

        /// <summary>
        /// Length limits such as 256 here live only in the DbType; the setter accepts strings of
        /// any length and leaves enforcement to the database.
        /// </summary>
        [Column(Storage = "_Title", DbType = "VarChar(256) NOT NULL", CanBeNull = false)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.OnTitleChanging(value);
                    this.SendPropertyChanging("Title");
                    this._Title = value;
                    this.SendPropertyChanged("Title", value);
                    this.OnTitleChanged();
                }
            }
        }

        /// <summary>
        /// Besides Reserved1 and Reserved2, Content is the only text column declared without NOT
        /// NULL, so null is an allowed value.
        /// </summary>
        [Column(Storage = "_Content", DbType = "VarChar(2000)")]
        public string Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                if ((this._Content != value))
                {
                    this.OnContentChanging(value);
                    this.SendPropertyChanging("Content");
                    this._Content = value;
                    this.SendPropertyChanged("Content", value);
                    this.OnContentChanged();
                }
            }
        }

        /// <summary>
        /// No DbType is given, so LINQ to SQL derives the column type from DateTime. Because
        /// DateTime is a value type, an unset date is DateTime.MinValue rather than null.
        /// </summary>
        [Column(Storage = "_SharedDate")]
        public DateTime SharedDate
        {
            get
            {
                return this._SharedDate;
            }
            set
            {
                // DateTime comparison uses ticks and ignores Kind, so changing only the Kind of a
                // date does not trigger the setter.
                if ((this._SharedDate != value))
                {
                    this.OnSharedDateChanging(value);
                    this.SendPropertyChanging("SharedDate");
                    this._SharedDate = value;
                    this.SendPropertyChanged("SharedDate", value);
                    this.OnSharedDateChanged();
                }
            }
        }

        /// <summary>
        /// Reserved1 and Reserved2 are nullable VarChar(256) columns with the same setter pattern;
        /// the code gives them no further meaning.
        /// </summary>
        [Column(Storage = "_Reserved1", DbType = "VarChar(256)")]
        public string Reserved1
        {
            get
            {
                return this._Reserved1;
            }
            set
            {
                if ((this._Reserved1 != value))
                {
                    this.OnReserved1Changing(value);
                    this.SendPropertyChanging("Reserved1");
                    this._Reserved1 = value;
                    this.SendPropertyChanged("Reserved1", value);
                    this.OnReserved1Changed();
                }
            }
        }

        [Column(Storage = "_Reserved2", DbType = "VarChar(256)")]
        public string Reserved2
        {
            get
            {
                return this._Reserved2;
            }
            set
            {
                // Setting the value from null to any string, or from a string back to null, counts
                // as a change, since string != treats null as different from every string, so both
                // notifications fire.
                if ((this._Reserved2 != value))
                {
                    this.OnReserved2Changing(value);
                    this.SendPropertyChanging("Reserved2");
                    this._Reserved2 = value;
                    this.SendPropertyChanged("Reserved2", value);
                    this.OnReserved2Changed();
                }
            }
        }
        #endregion
    }
}
