/*
 * Maps a row of the Approve table, whose columns hold a sender and recipient user ID, a subject, a
 * message body, a send date, a type byte, an operate code and deleted/new flags. Each scalar
 * property uses the same guarded setter: when the value differs, the Changing hook runs, the base
 * Entity is told through SendPropertyChanging, the field is stored, SendPropertyChanged receives
 * the name and new value, and the Changed hook runs. The FromUser and ToUser associations hold
 * User references in EntityRef fields. On assignment they write the user's ID back through the
 * FromUserID or ToUserID setter, so those ID notifications fire as part of setting a user.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace RenneDor.Ezsocio.DataEntities
{
    [Table(Name = "Approve")]
    public partial class Approve : RenneDor.Ezsocio.Core.DataEntity.Entity
    {
        #region Storage
        /// <summary>
        /// None of the Column attributes below name a Storage field, so LINQ to SQL sets these
        /// values through the public properties when it loads a row, which runs the setters and
        /// their notifications.
        /// </summary>
        private string _content;

        private int _fromUserID;

        private int _Id;

        private bool _isDeleted;

        private bool _isNew;

        private DateTime _sendDate;

        private string _subject;

        private int _toUserID;

        private byte _type;

        private int _operate;

        /// <summary>
        /// Left at its default EntityRef state, which reports HasLoadedOrAssignedValue as false
        /// until the FromUser setter assigns it or LINQ to SQL loads it.
        /// </summary>
        private EntityRef<User> fromUser;

        private EntityRef<User> toUser;
        #endregion

        #region Extensibility Method Definitions
        /// <summary>
        /// Hooks come in pairs per property; the Changing hook receives the incoming value while
        /// the field still holds the old one, and the Changed hook runs after the store and both
        /// notifications.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnOperateChanging(int value);
        partial void OnOperateChanged();
        partial void OnToUserIDChanging(int value);
        partial void OnToUserIDChanged();
        partial void OnFromUserIDChanging(int value);
        partial void OnFromUserIDChanged();
        partial void OnFromUserChanging(User value);
        partial void OnFromUserChanged();
        partial void OnToUserChanging(User value);
        partial void OnToUserChanged();
        partial void OnSentDateChanging(DateTime value);
        partial void OnSentDateChanged();
        partial void OnContentChanging(string value);
        partial void OnContentChanged();
        partial void OnSubjectChanging(string value);
        partial void OnSubjectChanged();
        partial void OnIsDeletedChanging(bool value);
        partial void OnIsDeletedChanged();
        partial void OnTypeChanging(byte value);
        partial void OnTypeChanged();
        partial void OnIsNewChanging(bool value);
        partial void OnIsNewChanged();
        #endregion

        #region Public Property
        [Column(Name = "ID", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return _Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.OnIDChanging(value);
                    this.SendPropertyChanging("ID");
                    this._Id = value;
                    this.SendPropertyChanged("ID", value);
                    this.OnIDChanged();
                }
            }
        }

        [Column(Name = "operate")]
        public int Operate
        {
            get
            {
                return _operate;
            }
            set
            {
                if (this._operate != value)
                {
                    this.OnOperateChanging(value);
                    this.SendPropertyChanging("Operate");
                    this._operate = value;
                    this.SendPropertyChanged("Operate", value);
                    this.OnOperateChanged();
                }
            }
        }
        [Column(Name = "ToUserID")]
        public int ToUserID
        {
            get
            {
                return this._toUserID;
            }
            set
            {
                if (this._toUserID != value)
                {
                    this.OnToUserIDChanging(value);
                    this.SendPropertyChanging("ToUserID");
                    this._toUserID = value;
                    this.SendPropertyChanged("ToUserID", value);
                    this.OnToUserIDChanged();
                }
            }
        }
        [Column(Name = "FromUserID")]
        public int FromUserID
        {
            get
            {
                return this._fromUserID;
            }
            set
            {
                if (this._fromUserID != value)
                {
                    this.OnFromUserIDChanging(value);
                    this.SendPropertyChanging("FromUserID");
                    this._fromUserID = value;
                    this.SendPropertyChanged("FromUserID", value);
                    this.OnFromUserIDChanged();
                }
            }
        }
        /// <summary>
        /// ThisKey ties this reference to the FromUserID column; with no OtherKey given, LINQ to
        /// SQL matches it against the primary key of User.
        /// </summary>
        [Association(Name = "Message_From_User", Storage = "fromUser", ThisKey = "FromUserID", IsForeignKey = true)]
        public User FromUser
        {
            get
            {
                return fromUser.Entity;
            }
            set
            {
                User previousValue = fromUser.Entity;
                // The second condition makes the first assignment always run, even when the new
                // value equals the current Entity (for example null on a fresh object), so
                // FromUserID is synced at least once.
                if (((previousValue != value) 
                    || (fromUser.HasLoadedOrAssignedValue == false)))
                {
                    this.OnFromUserChanging(value);
                    // Clearing the old reference before storing the new one touches only this
                    // EntityRef; nothing in this setter changes any collection on the previous
                    // User.
                    if ((previousValue != null))
                    {
                        fromUser.Entity = null;
                    }
                    fromUser.Entity = value;
                    this.OnFromUserChanged();
                    // Example: assigning a User with ID 42 sets FromUserID to 42 through its
                    // setter, raising its hooks and notifications; assigning null sets FromUserID
                    // to 0, the default for int.
                    this.FromUserID = ((value != null) 
                                ? value.ID : default(int));
                }
            }
        }
        [Association(Name = "Message_To_User", Storage = "toUser", ThisKey = "ToUserID", IsForeignKey = true)]
        public User ToUser
        {
            get
            {
                return toUser.Entity;
            }
            set
            {
                User previousValue = toUser.Entity;
                // ToUser follows the same steps as FromUser, keeping ToUserID equal to the
                // assigned user's ID, or 0 for null.
                if (((previousValue != value) 
                    || (toUser.HasLoadedOrAssignedValue == false)))
                {
                    this.OnToUserChanging(value);
                    if ((previousValue != null))
                    {
                        toUser.Entity = null;
                    }
                    toUser.Entity = value;
                    this.OnToUserChanged();
                    this.ToUserID = ((value != null)
                                ? value.ID : default(int));
                }
            }
        }
        [Column(Name = "SentDate")]
        public DateTime SentDate
        {
            get
            {
                return this._sendDate;
            }
            set
            {
                // DateTime inequality compares ticks only, so two values that differ just in Kind
                // count as equal and no change is recorded.
                if ((this._sendDate != value))
                {
                    this.OnSentDateChanging(value);
                    this.SendPropertyChanging("SentDate");
                    this._sendDate = value;
                    this.SendPropertyChanged("SentDate", value);
                    this.OnSentDateChanged();
                }
            }
        }

        /// <summary>
        /// The Content property maps to the column named Message, so queries and updates use that
        /// column name, not Content.
        /// </summary>
        [Column(Name = "Message")]
        public string Content
        {
            get
            {
                return this._content;
            }
            set
            {
                if ((this._content != value))
                {
                    this.OnContentChanging(value);
                    this.SendPropertyChanging("Content");
                    this._content = value;
                    this.SendPropertyChanged("Content", value);
                    this.OnContentChanged();
                }
            }
        }

        [Column(Name = "Subject")]
        public string Subject
        {
            get
            {
                return this._subject;
            }
            set
            {
                if ((this._subject != value))
                {
                    this.OnSubjectChanging(value);
                    this.SendPropertyChanging("Subject");
                    this._subject = value;
                    this.SendPropertyChanged("Subject", value);
                    this.OnSubjectChanged();
                }
            }
        }
        [Column(Name = "IsDeleted")]
        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                if (this._isDeleted != value)
                {
                    this.OnIsDeletedChanging(value);
                    this.SendPropertyChanging("IsDeleted");
                    this._isDeleted = value;
                    this.SendPropertyChanged("IsDeleted", value);
                    this.OnIsDeletedChanged();
                }
            }
        }
        /// <summary>
        /// Type is a byte, so it holds only 0 through 255.
        /// </summary>
        [Column(Name = "Type")]
        public byte Type
        {
            get
            {
                return this._type;
            }
            set
            {
                if (this._type != value)
                {
                    this.OnTypeChanging(value);
                    this.SendPropertyChanging("Type");
                    this._type = value;
                    this.SendPropertyChanged("Type", value);
                    this.OnTypeChanged();
                }
            }
        }
        /// <summary>
        /// IsNew and IsDeleted are stored flags; their setters raise notifications only when the
        /// flag actually flips.
        /// </summary>
        [Column(Name = "IsNew")]
        public bool IsNew
        {
            get
            {
                return this._isNew;
            }
            set
            {
                if (this._isNew != value)
                {
                    this.OnIsNewChanging(value);
                    this.SendPropertyChanging("IsNew");
                    this._isNew = value;
                    this.SendPropertyChanged("IsNew", value);
                    this.OnIsNewChanged();
                }
            }
        }

        #endregion
    }
}
