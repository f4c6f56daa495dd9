/*
 * Maps rows of dbo.Users for LINQ to SQL and holds the user's side of many associations: sets of
 * related rows such as verify codes, friend groups, game roles, and letters sent and received,
 * plus one-to-one links to a profile and a contact. The constructor builds every EntitySet with a
 * pair of private callbacks; each attach callback calls SendPropertyChanging with the collection's
 * name and points the added entity back at this user, and each detach callback only clears that
 * back-reference. Mapped scalar setters follow the compare, SendPropertyChanging, write,
 * SendPropertyChanged pattern, while three unmapped properties are plain fields.
 */
namespace RenneDor.Ezsocio.DataEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	using RenneDor.Ezsocio.Core.DataEntity;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Users")]
	public class User : Entity
	{
		
		private System.DateTime _joinOrgTime;
		
		private string _roleName;
		
		private string _Remark;
		
		private System.Data.Linq.EntitySet<FriendGroup> _friendGroups;
		
		private System.Data.Linq.EntitySet<Friendship> _friendships;
		
		private System.Data.Linq.EntitySet<History> _histories;
		
		private System.Data.Linq.EntitySet<Resume> _resumes;
		
		private System.Data.Linq.EntitySet<SysUsers> _sysusers;
		
		private System.Data.Linq.EntitySet<UserGameMap> _userGameMaps;
		
		private System.Data.Linq.EntitySet<UserModuleMap> _userModuleMaps;
		
		private System.Data.Linq.EntitySet<UserOrgMap> _userOrgMaps;
		
		private System.Data.Linq.EntitySet<VerifyCode> _verifyCodes;
		
		private System.Data.Linq.EntitySet<GameRole> _gameRole;

		private System.Data.Linq.EntitySet<MessageBoard> _MessageBoard;

		private System.Data.Linq.EntitySet<Letter> _sender;

		private System.Data.Linq.EntitySet<Letter> _accepter;

		private System.Data.Linq.EntitySet<UserCustomTag> _userCustomTag;

		private System.DateTime _createDate;
		
		private string _email;
		
		private System.Nullable<bool> _hasAvatar;
		
		private int _Id;
		
		private bool _isOnline;
		
		private System.Nullable<System.DateTime> _lastLoginDate;
		
		private string _password;
		
		private EntityRef<Profile> _profile;

		private EntityRef<Contact> _contact;

		private string _salt;
		
		private short _status;
		
		private string _trueName;
		
		private System.Nullable<System.DateTime> _verifyDate;

		/// <summary>
		/// An EntitySet takes its add and remove callbacks only through its constructor, so every
		/// set is built here; the attach callback runs as an entity is added and the detach
		/// callback as one is removed.
		/// </summary>
		public User()
		{
			this._verifyCodes = new System.Data.Linq.EntitySet<VerifyCode>(new System.Action<VerifyCode>(this.AttachVerifyCodes), new System.Action<VerifyCode>(this.DetachVerifyCodes));
			this._friendGroups = new System.Data.Linq.EntitySet<FriendGroup>(new System.Action<FriendGroup>(this.AttachFriendGroups), new System.Action<FriendGroup>(this.DetachFriendGroups));
			this._friendships = new System.Data.Linq.EntitySet<Friendship>(new System.Action<Friendship>(this.AttachFriendships), new System.Action<Friendship>(this.DetachFriendships));
			this._histories = new System.Data.Linq.EntitySet<History>(new System.Action<History>(this.AttachHistories), new System.Action<History>(this.DetachHistories));
			// Profile and Contact are single references, so they are EntityRef values left in
			// their default empty state rather than sets with callbacks.
			this._profile = default(EntityRef<Profile>);
			this._contact = default(EntityRef<Contact>);
			this._resumes = new System.Data.Linq.EntitySet<Resume>(new System.Action<Resume>(this.AttachResumes), new System.Action<Resume>(this.DetachResumes));
			this._userModuleMaps = new System.Data.Linq.EntitySet<UserModuleMap>(new System.Action<UserModuleMap>(this.AttachUserModuleMaps), new System.Action<UserModuleMap>(this.DetachUserModuleMaps));
			this._userGameMaps = new System.Data.Linq.EntitySet<UserGameMap>(new System.Action<UserGameMap>(this.AttachUserGameMaps), new System.Action<UserGameMap>(this.DetachUserGameMaps));
			this._userOrgMaps = new System.Data.Linq.EntitySet<UserOrgMap>(new System.Action<UserOrgMap>(this.AttachUserOrgMaps), new System.Action<UserOrgMap>(this.DetachUserOrgMaps));
			_gameRole = new EntitySet<GameRole>(new Action<GameRole>(this.AttachGameRole), new Action<GameRole>(this.DetachGameRole));

            // Two sets hold Letter entities, each with its own callback pair, so the same user can
            // be the sender of some letters and the recipient of others.
            _sender = new System.Data.Linq.EntitySet<Letter>(new System.Action<Letter>(this.AttachSender), new System.Action<Letter>(this.DetachSender));
			_accepter = new System.Data.Linq.EntitySet<Letter>(new System.Action<Letter>(this.AttachAccepter), new System.Action<Letter>(this.DetachAccepter));
			_userCustomTag = new System.Data.Linq.EntitySet<UserCustomTag>(new System.Action<UserCustomTag>(this.AttachUserCustomTag), new System.Action<UserCustomTag>(this.DetachUserCustomTag));
			this._sysusers = new System.Data.Linq.EntitySet<SysUsers>(new System.Action<SysUsers>(this.AttachSysUsers), new System.Action<SysUsers>(this.DetachSysUsers));

			_MessageBoard = new System.Data.Linq.EntitySet<MessageBoard>(new System.Action<MessageBoard>(this.attach_MessageBoard), new System.Action<MessageBoard>(this.detach_MessageBoard));
        }
		
		/// <summary>
		/// JoinOrgTime, RoleName and Remark carry no Column attribute, so LINQ to SQL neither loads
		/// nor saves them; their setters just store the value and make no change calls.
		/// </summary>
		public System.DateTime JoinOrgTime
		{
			get
			{
				return this._joinOrgTime;
			}
			set
			{
				this._joinOrgTime = value;
			}
		}
		
		public string RoleName
		{
			get
			{
				return this._roleName;
			}
			set
			{
				this._roleName = value;
			}
		}
		
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				this._Remark = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._Id;
			}
			set
			{
				// LINQ to SQL fills this from the identity column after insert because of
				// AutoSync.OnInsert.
				if ((this._Id != value))
				{
					this.SendPropertyChanging("ID");
					this._Id = value;
					this.SendPropertyChanged("ID", value);
				}
			}
		}

        private string _blogSource;
        /// <summary>
        /// Without a Storage setting, LINQ to SQL reads and writes BlogSource, and RssAddress
        /// below, through the property, so materializing a row runs this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "BlogSource")]
        public string BlogSource
        {
            get
            {
                return this._blogSource;
            }
            set
            {
                if ((this._blogSource != value))
                {
                    this.SendPropertyChanging("BlogSource");
                    this._blogSource = value;
                    this.SendPropertyChanged("BlogSource", value);
                }
            }
        }

        private string _rssAddress;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "RssAddress")]
        public string RssAddress
        {
            get
            {
                return this._rssAddress;
            }
            set
            {
                if ((this._rssAddress != value))
                {
                    this.SendPropertyChanging("RssAddress");
                    this._rssAddress = value;
                    this.SendPropertyChanged("RssAddress", value);
                }
            }
        }

        //-----------------------------------------------
        //心情
        private string _currentMood;
        /// <summary>
        /// UpdateCheck.Never leaves this column out of the optimistic concurrency check, so an
        /// update does not fail when CurrentMood changed in the database after the row was loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "CurrentMood", Storage = "_currentMood", DbType = "NVarChar(1000)", UpdateCheck = UpdateCheck.Never)]
        public string CurrentMood
        {
            get
            {
                return this._currentMood;
            }
            set
            {
                if ((this._currentMood != value))
                {
                    this.SendPropertyChanging("CurrentMood");
                    this._currentMood = value;
                    this.SendPropertyChanged("CurrentMood", value);
                }
            }
        }

        private Nullable<System.DateTime> _currentMoodUpdateTime;
        /// <summary>
        /// Also left out of the concurrency check; nullable, so null means no time is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "CurrentMoodUpdateTime", Storage = "_currentMoodUpdateTime", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public Nullable<System.DateTime> CurrentMoodUpdateTime
        {
            get
            {
                return this._currentMoodUpdateTime;
            }
            set
            {
                if ((this._currentMoodUpdateTime != value))
                {
                    this.SendPropertyChanging("CurrentMoodUpdateTime");
                    this._currentMoodUpdateTime = value;
                    this.SendPropertyChanged("CurrentMoodUpdateTime", value);
                }
            }
        }

        //-----------------------------------------------

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="HasAvatar", Storage="_hasAvatar", DbType="bit", CanBeNull=true)]
		public System.Nullable<bool> HasAvatar
		{
			get
			{
				return this._hasAvatar;
			}
			set
			{
				// Nullable comparison: null to false counts as a change, and null to null does
				// not.
				if ((this._hasAvatar != value))
				{
					this.SendPropertyChanging("HasAvatar");
					this._hasAvatar = value;
					this.SendPropertyChanged("HasAvatar", value);
				}
			}
		}
		
		/// <summary>
		/// Required in the database (NOT NULL, CanBeNull=false) and returned by ToString.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TrueName", Storage="_trueName", DbType="VarChar(128) NOT NULL", CanBeNull=false)]
		public string TrueName
		{
			get
			{
				return this._trueName;
			}
			set
			{
				if ((this._trueName != value))
				{
					this.SendPropertyChanging("TrueName");
					this._trueName = value;
					this.SendPropertyChanged("TrueName", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Email", Storage="_email", DbType="VarChar(128) NOT NULL", CanBeNull=false)]
		public string Email
		{
			get
			{
				return this._email;
			}
			set
			{
				if ((this._email != value))
				{
					this.SendPropertyChanging("Email");
					this._email = value;
					this.SendPropertyChanged("Email", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Password", Storage="_password", DbType="VarChar(128) NOT NULL", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._password;
			}
			set
			{
				if ((this._password != value))
				{
					this.SendPropertyChanging("Password");
					this._password = value;
					this.SendPropertyChanged("Password", value);
				}
			}
		}
		
		/// <summary>
		/// Optional in the database, unlike Password, and limited to 32 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Salt", Storage="_salt", DbType="VarChar(32)")]
		public string Salt
		{
			get
			{
				return this._salt;
			}
			set
			{
				if ((this._salt != value))
				{
					this.SendPropertyChanging("Salt");
					this._salt = value;
					this.SendPropertyChanged("Salt", value);
				}
			}
		}
		
		/// <summary>
		/// A SQL TinyInt holds 0 to 255, so only short values in that range fit the column even
		/// though the property accepts any short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Status", Storage="_status", DbType="TinyInt NOT NULL")]
		public short Status
		{
			get
			{
				return this._status;
			}
			set
			{
				if ((this._status != value))
				{
					this.SendPropertyChanging("Status");
					this._status = value;
					this.SendPropertyChanged("Status", value);
				}
			}
		}
		
		/// <summary>
		/// The property is IsOnline but the column is Online; queries on IsOnline translate to that
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Online", Storage="_isOnline", DbType="Bit NOT NULL")]
		public bool IsOnline
		{
			get
			{
				return this._isOnline;
			}
			set
			{
				if ((this._isOnline != value))
				{
					this.SendPropertyChanging("IsOnline");
					this._isOnline = value;
					this.SendPropertyChanged("IsOnline", value);
				}
			}
		}
		
		/// <summary>
		/// A new User leaves this at DateTime.MinValue, which lies below the range of the SQL
		/// DateTime type, so it must be set before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreateDate", Storage="_createDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get
			{
				return this._createDate;
			}
			set
			{
				if ((this._createDate != value))
				{
					this.SendPropertyChanging("CreateDate");
					this._createDate = value;
					this.SendPropertyChanged("CreateDate", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="VerifyDate", Storage="_verifyDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> VerifyDate
		{
			get
			{
				return this._verifyDate;
			}
			set
			{
				// Null means no verify time is stored; comparison is lifted as for HasAvatar.
				if ((this._verifyDate != value))
				{
					this.SendPropertyChanging("VerifyDate");
					this._verifyDate = value;
					this.SendPropertyChanged("VerifyDate", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LastLoginDate", Storage="_lastLoginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastLoginDate
		{
			get
			{
				return this._lastLoginDate;
			}
			set
			{
				if ((this._lastLoginDate != value))
				{
					this.SendPropertyChanging("LastLoginDate");
					this._lastLoginDate = value;
					this.SendPropertyChanged("LastLoginDate", value);
				}
			}
		}
		
		/// <summary>
		/// ThisKey is omitted, so the association joins this user's primary key ID to
		/// VerifyCode.UserId; the same holds for the other sets that name only OtherKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_VerifyCode", Storage="_verifyCodes", OtherKey="UserId")]
		public EntitySet<VerifyCode> VerifyCodes
		{
			get
			{
				return this._verifyCodes;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the field,
				// so the callbacks registered in the constructor stay in place.
				this._verifyCodes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_FriendGroup", Storage="_friendGroups", OtherKey="UserId")]
		public EntitySet<FriendGroup> FriendGroups
		{
			get
			{
				return this._friendGroups;
			}
			set
			{
				this._friendGroups.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Friendship", Storage="_friendships", OtherKey="UserId")]
		public EntitySet<Friendship> Friendships
		{
			get
			{
				return this._friendships;
			}
			set
			{
				this._friendships.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_History", Storage="_histories", OtherKey="UserId")]
		public EntitySet<History> Histories
		{
			get
			{
				return this._histories;
			}
			set
			{
				this._histories.Assign(value);
			}
		}
		
		/// <summary>
		/// OtherKey is the lowercase userId property of GameRole, matching the ThisKey that class
		/// uses for its User association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_GameRole", Storage="_gameRole", OtherKey="userId")]
		public EntitySet<GameRole> GameRole
		{
			get
			{
				return this._gameRole;
			}
			set
			{
				this._gameRole.Assign(value);
			}
		}
		

		/// <summary>
		/// Holds message board entries whose FromId equals this user's ID; its callbacks set
		/// FromUser rather than User.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Users_MessageBoard", Storage = "_MessageBoard", ThisKey = "ID", OtherKey = "FromId")]
		public EntitySet<MessageBoard> MessageBoard
		{
			get
			{
				return this._MessageBoard;
			}
			set
			{
				this._MessageBoard.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserCustomTag", Storage="_userCustomTag", ThisKey="ID", OtherKey="UserID")]
		public EntitySet<UserCustomTag> UserCustomTag
		{
			get
			{
				return this._userCustomTag;
			}
			set
			{
				this._userCustomTag.Assign(value);
			}
		}
		
		/// <summary>
		/// Sender and Accepter are two sets over the same Letter type: a letter sits in its
		/// author's Sender set by FromID and in its recipient's Accepter set by ToID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_letter_sender", Storage="_sender", ThisKey="ID", OtherKey="FromID")]
		public EntitySet<Letter> Sender
		{
			get
			{
				return this._sender;
			}
			set
			{
				this._sender.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_letter_accepter", Storage="_accepter", ThisKey="ID", OtherKey="ToID")]
		public EntitySet<Letter> Accepter
		{
			get
			{
				return this._accepter;
			}
			set
			{
				this._accepter.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey=false with OtherKey ID means the key lives on the Profile side: a profile
		/// belongs to the user whose ID equals the profile's ID, and this class holds no key field
		/// for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Profile", Storage="_profile", OtherKey="ID", IsUnique=true, IsForeignKey=false)]
		public Profile Profile
		{
			get
			{
				return this._profile.Entity;
			}
			set
			{
				Profile previousValue = this._profile.Entity;
				// Enters on a different profile, or the first time the reference is set, even to
				// null.
				if (((previousValue != value) 
							|| (this._profile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Profile");
					if ((previousValue != null))
					{
						// This side is cleared before the old profile's User is reset, so the old
						// profile is already unlinked here when that happens.
						this._profile.Entity = null;
						previousValue.User = null;
					}
					this._profile.Entity = value;
					if ((value != null))
					{
						// Setting the profile's User to this completes the one-to-one link from
						// the other side.
						value.User = this;
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Contact", Storage="_contact", OtherKey="ID", IsUnique=true, IsForeignKey=false)]
		public Contact Contact
		{
			get
			{
				return this._contact.Entity;
			}
			set
			{
				Contact previousValue = this._contact.Entity;
				if (((previousValue != value) 
							|| (this._contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Contact");
					if ((previousValue != null))
					{
						this._contact.Entity = null;
						previousValue.User = null;
					}
					this._contact.Entity = value;
					if ((value != null))
					{
						// Same two-sided link as Profile, applied to Contact.
						value.User = this;
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Resume", Storage="_resumes", OtherKey="UserId")]
		public EntitySet<Resume> Resumes
		{
			get
			{
				return this._resumes;
			}
			set
			{
				this._resumes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserModuleMap", Storage="_userModuleMaps", OtherKey="UserId")]
		public EntitySet<UserModuleMap> UserModuleMaps
		{
			get
			{
				return this._userModuleMaps;
			}
			set
			{
				this._userModuleMaps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserGameMap", Storage="_userGameMaps", OtherKey="UserId")]
		public EntitySet<UserGameMap> UserGameMaps
		{
			get
			{
				return this._userGameMaps;
			}
			set
			{
				this._userGameMaps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserOrgMap", Storage="_userOrgMaps", OtherKey="UserId")]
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
		/// OtherKey here is UserID, spelled as on SysUsers, unlike the UserId used by most other
		/// sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_SysUsers", Storage="_sysusers", OtherKey="UserID")]
		public EntitySet<SysUsers> SysUsers
		{
			get
			{
				return this._sysusers;
			}
			set
			{
				this._sysusers.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a VerifyCode is added to VerifyCodes: the change call names the collection,
		/// then the code's User is pointed at this user.
		/// </summary>
		private void AttachVerifyCodes(VerifyCode entity)
		{
			this.SendPropertyChanging("VerifyCodes");
			entity.User = this;
		}
		
		/// <summary>
		/// Runs when a VerifyCode is removed from the set and clears its User.
		/// </summary>
		private void DetachVerifyCodes(VerifyCode entity)
		{
			entity.User = null;
		}
		
		private void AttachFriendGroups(FriendGroup entity)
		{
			this.SendPropertyChanging("FriendGroups");
			entity.User = this;
		}
		
		private void DetachFriendGroups(FriendGroup entity)
		{
			entity.User = null;
		}
		
		private void AttachFriendships(Friendship entity)
		{
			this.SendPropertyChanging("Friendships");
			entity.User = this;
		}
		
		private void DetachFriendships(Friendship entity)
		{
			entity.User = null;
		}
		
		private void AttachHistories(History entity)
		{
			this.SendPropertyChanging("Histories");
			entity.User = this;
		}
		
		private void DetachHistories(History entity)
		{
			entity.User = null;
		}
		
		private void AttachResumes(Resume entity)
		{
			this.SendPropertyChanging("Resumes");
			entity.User = this;
		}
		
		private void DetachResumes(Resume entity)
		{
			entity.User = null;
		}
		
		private void AttachUserModuleMaps(UserModuleMap entity)
		{
			this.SendPropertyChanging("UserModuleMaps");
			entity.User = this;
		}
		
		private void DetachUserModuleMaps(UserModuleMap entity)
		{
			entity.User = null;
		}
		
		private void AttachUserGameMaps(UserGameMap entity)
		{
			this.SendPropertyChanging("UserGameMaps");
			entity.User = this;
		}
		
		private void DetachUserGameMaps(UserGameMap entity)
		{
			entity.User = null;
		}
		
		private void AttachUserOrgMaps(UserOrgMap entity)
		{
			this.SendPropertyChanging("UserOrgMaps");
			entity.User = this;
		}
		
		private void DetachUserOrgMaps(UserOrgMap entity)
		{
			entity.User = null;
		}
		
		/// <summary>
		/// Adding a role calls its User setter, which removes it from any previous user's set and
		/// copies this ID into its userId; a role with userId 3 added to user 7 ends with userId 7
		/// and, if it was linked to user 3, leaves that user's set.
		/// </summary>
		private void AttachGameRole(GameRole entity)
		{
			this.SendPropertyChanging("GameRole");
			entity.User = this;
		}
		
		private void DetachGameRole(GameRole entity)
		{
			// Setting User to null runs the GameRole setter's null branch, which resets the role's
			// userId to 0.
			entity.User = null;
		}

		private void attach_MessageBoard(MessageBoard entity)
		{
			this.SendPropertyChanging("MessageBoard");
			// MessageBoard links back through FromUser, matching the FromId key of this
			// association.
			entity.FromUser = this;
		}
		
		private void detach_MessageBoard(MessageBoard entity)
		{
			entity.FromUser = null;
		}

		
		private void AttachSender(Letter entity)
		{
			this.SendPropertyChanging("Sender");
			// Letters added here get this user as Sender; Accepter below does the same for the
			// recipient side.
			entity.Sender = this;
		}
		
		private void DetachSender(Letter entity)
		{
			entity.Sender = null;
		}
		
		private void AttachAccepter(Letter entity)
		{
			this.SendPropertyChanging("Accepter");
			entity.Accepter = this;
		}
		
		private void DetachAccepter(Letter entity)
		{
			entity.Accepter = null;
		}
		
		private void AttachUserCustomTag(UserCustomTag entity)
		{
			this.SendPropertyChanging("UserCustomTag");
			entity.User = this;
		}
		
		private void DetachUserCustomTag(UserCustomTag entity)
		{
			entity.User = null;
		}
		
		private void AttachSysUsers(SysUsers entity)
		{
			this.SendPropertyChanging("SysUsers");
			entity.User = this;
		}
		
		private void DetachSysUsers(SysUsers entity)
		{
			entity.User = null;
		}

		/// <summary>
		/// Gives a user's display text as its TrueName, which is null on a new User until assigned.
		/// </summary>
		public override string ToString()
		{
			return TrueName;
		}
	}
}
