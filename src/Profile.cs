/*
 * Maps one row of the dbo.Profile table to a LINQ to SQL entity: a primary key ID, text and date
 * columns describing a person, a nullable Bit flag for most of those columns, a UserId column and
 * a one-to-one link to a User. Every column property works the same way: the getter returns its
 * backing field, and the setter does nothing when the new value equals the old one; otherwise it
 * calls SendPropertyChanging, writes the field, then calls SendPropertyChanged with the new value.
 * The Storage names on the attributes let LINQ to SQL fill the fields directly when it loads rows,
 * so the change calls run only for writes made through the properties. ID and User are coupled: ID
 * is also the key of the User association, the User setter keeps ID in step with the assigned
 * User, and once the association holds a loaded or assigned value ID can no longer be changed
 * directly.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
    /// <summary>
    /// 扩展信息
    /// </summary>
    [Table(Name = "dbo.Profile")]
    public class Profile : RenneDor.Ezsocio.Core.DataEntity.Entity
    {
        /// <summary>
        /// Runs both for objects built in code and for rows LINQ to SQL materializes. It sets no
        /// column values, so every string, date and flag starts null, and ID and UserId start at 0.
        /// </summary>
        public Profile()
        {
            // A default EntityRef holds no User and reports HasLoadedOrAssignedValue as false, so
            // the ID setter accepts new values until a User is assigned or loaded.
            this._user = default(EntityRef<User>);
        }

        /// <summary>
        /// Backing field of ID. The User setter writes it directly, which skips both the ID
        /// setter's guard and its change calls.
        /// </summary>
        private int _Id;

        /// <summary>
        /// The string fields hold the text columns. Every one of them may be null, since no text
        /// mapping below is NOT NULL; their only length bound is the DbType on the matching
        /// attribute.
        /// </summary>
        private string _gender;

        /// <summary>
        /// Nullable so a NULL DateTime column can be loaded; a plain DateTime field has no value
        /// that stands for NULL. _BarTime below works the same way.
        /// </summary>
        private System.Nullable<System.DateTime> _birthday;

        private string _hometown;

        private string _website;

        private string _Character;

        private string _Interests;

        private string _Movie;

        private string _Sports;

        private string _Motto;

        private string _Location;

        private string _CurrentStatus;

        private string _BarName;

        private System.Nullable<System.DateTime> _BarTime;

        private string _Music;

        private string _Constellation;

        private string _BarEvaluation;

        private string _Zodia;

        private string _BloodType;

        private string _Body;

        private string _Emotional;

        private string _DatingPurpose;

        private string _Games;

        private string _Books;

        private string _Stars;

        private string _Brand;

        private string _SelfIntroduction;

        /// <summary>
        /// Each _Is...Display field is a three-state Bit: true, false, or null when the column
        /// holds NULL. Nothing in this class reads them or ties them to the value fields they are
        /// named after.
        /// </summary>
        private System.Nullable<bool> _IsGenderDisplay;

        private System.Nullable<bool> _IsBirthdayDisplay;

        private System.Nullable<bool> _IsHometownDisplay;

        private System.Nullable<bool> _IsWebsiteDisplay;

        private System.Nullable<bool> _IsCharacterDisplay;

        private System.Nullable<bool> _IsInterestsDisplay;

        private System.Nullable<bool> _IsMovieDisplay;

        private System.Nullable<bool> _IsMottoDisplay;

        private System.Nullable<bool> _IsBarTimeDisplay;

        private System.Nullable<bool> _IsBarNameDisplay;

        private System.Nullable<bool> _IsMusicDisplay;

        private System.Nullable<bool> _IsSportsDisplay;

        private System.Nullable<bool> _IsConstellationDisplay;

        private System.Nullable<bool> _IsCurrentStatusDisplay;

        private System.Nullable<bool> _IsLocationDisplay;

        private System.Nullable<bool> _IsBarEvaluationDisplay;

        private System.Nullable<bool> _IsZodiaDisplay;

        private System.Nullable<bool> _IsBloodTypeDisplay;

        private System.Nullable<bool> _IsBodyDisplay;

        private System.Nullable<bool> _IsEmotionalDisplay;

        private System.Nullable<bool> _IsDatingPurposeDisplay;

        private System.Nullable<bool> _IsGamesDisplay;

        private System.Nullable<bool> _IsBooksDisplay;

        private System.Nullable<bool> _IsStarsDisplay;

        /// <summary>
        /// Unlike the other flags, this one has no text or date field of its own in this class.
        /// </summary>
        private System.Nullable<bool> _IsTrueNameDisplay;

        private System.Nullable<bool> _IsBrandDisplay;

        private System.Nullable<bool> _IsSelfIntroductionDisplay;

        /// <summary>
        /// A separate Int NOT NULL column. In this class only its own setter changes it, and
        /// neither the User association nor the User setter reads or writes it.
        /// </summary>
        private int _UserId;

        /// <summary>
        /// Holds the related User and whether it has been loaded or assigned. Both the ID setter
        /// and the User setter test HasLoadedOrAssignedValue on it.
        /// </summary>
        private EntityRef<User> _user;

        /// <summary>
        /// ID is the primary key and also the ThisKey of the User association, so one value both
        /// identifies this row and points at its User.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "ID", Storage = "_Id", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ID
        {
            get
            {
                return this._Id;
            }
            set
            {
                // An unchanged value returns before the guard, so writing the current ID back
                // never throws, even with a User attached.
                if ((this._Id != value))
                {
                    // Once a User is loaded or assigned, ID has to come from that User. A
                    // different value would make the key and the reference disagree, so the LINQ
                    // to SQL exception is thrown. Example: after User = u with u.ID 7, setting ID
                    // = 7 does nothing, but setting ID = 8 throws.
                    if (this._user.HasLoadedOrAssignedValue)
                    {
                        // The throw comes before SendPropertyChanging, so a rejected value leaves
                        // the field unchanged and sends no change calls.
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Changing is sent before the write and Changed after it, so anything run by
                    // the first call still sees the old ID in the field.
                    this.SendPropertyChanging("ID");
                    this._Id = value;
                    this.SendPropertyChanged("ID", value);
                }
            }
        }

        /// <summary>
        /// Gender and the few columns after it give Name explicitly. At VarChar(8) it is among the
        /// narrowest columns, and the setter does not check length, so that limit is left to the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Gender", Storage = "_gender", DbType = "VarChar(8)")]
        public string Gender
        {
            get
            {
                return this._gender;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance does nothing. Null and the empty string compare unequal, so switching
                // between them does send both calls.
                if ((this._gender != value))
                {
                    this.SendPropertyChanging("Gender");
                    this._gender = value;
                    this.SendPropertyChanged("Gender", value);
                }
            }
        }

        /// <summary>
        /// Birthday is an optional DateTime column; a row can have no date at all.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Birthday", Storage = "_birthday", DbType = "DateTime")]
        public System.Nullable<System.DateTime> Birthday
        {
            get
            {
                return this._birthday;
            }
            set
            {
                // The comparison is lifted for Nullable: null against null counts as equal and
                // does nothing, while null against a date counts as a change.
                if ((this._birthday != value))
                {
                    this.SendPropertyChanging("Birthday");
                    this._birthday = value;
                    this.SendPropertyChanged("Birthday", value);
                }
            }
        }

        /// <summary>
        /// VarChar(128), the width most text columns here share; Website below has the same width.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Hometown", Storage = "_hometown", DbType = "VarChar(128)")]
        public string Hometown
        {
            get
            {
                return this._hometown;
            }
            set
            {
                if ((this._hometown != value))
                {
                    this.SendPropertyChanging("Hometown");
                    this._hometown = value;
                    this.SendPropertyChanged("Hometown", value);
                }
            }
        }

        /// <summary>
        /// Name is given here and equals the property name. From Character on, Name is left out and
        /// LINQ to SQL takes the member name as the column name, which gives the same result.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Website", Storage = "_website", DbType = "VarChar(128)")]
        public string Website
        {
            get
            {
                return this._website;
            }
            set
            {
                if ((this._website != value))
                {
                    this.SendPropertyChanging("Website");
                    this._website = value;
                    this.SendPropertyChanged("Website", value);
                }
            }
        }

        /// <summary>
        /// No Name, so the column is Character. Storage still points at _Character, which loading
        /// writes without going through this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Character", DbType = "VarChar(128)")]
        public string Character
        {
            get
            {
                return this._Character;
            }
            set
            {
                if ((this._Character != value))
                {
                    this.SendPropertyChanging("Character");
                    this._Character = value;
                    this.SendPropertyChanged("Character", value);
                }
            }
        }

        /// <summary>
        /// Interests, like Character, Movie and Sports, is a VarChar(128) column with no NOT NULL,
        /// so clearing it means assigning null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Interests", DbType = "VarChar(128)")]
        public string Interests
        {
            get
            {
                return this._Interests;
            }
            set
            {
                if ((this._Interests != value))
                {
                    this.SendPropertyChanging("Interests");
                    this._Interests = value;
                    this.SendPropertyChanged("Interests", value);
                }
            }
        }

        /// <summary>
        /// Same pattern as the other text columns. Assigning Movie its current value sends neither
        /// change call.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Movie", DbType = "VarChar(128)")]
        public string Movie
        {
            get
            {
                return this._Movie;
            }
            set
            {
                if ((this._Movie != value))
                {
                    this.SendPropertyChanging("Movie");
                    this._Movie = value;
                    this.SendPropertyChanged("Movie", value);
                }
            }
        }

        /// <summary>
        /// The column name Sports comes from the property name, since the attribute gives none.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sports", DbType = "VarChar(128)")]
        public string Sports
        {
            get
            {
                return this._Sports;
            }
            set
            {
                if ((this._Sports != value))
                {
                    this.SendPropertyChanging("Sports");
                    this._Sports = value;
                    this.SendPropertyChanged("Sports", value);
                }
            }
        }

        /// <summary>
        /// Motto is 128 wide. Setting it from "a" to "b" sends Changing("Motto"), writes the field,
        /// then sends Changed("Motto", "b").
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Motto", DbType = "VarChar(128)")]
        public string Motto
        {
            get
            {
                return this._Motto;
            }
            set
            {
                if ((this._Motto != value))
                {
                    this.SendPropertyChanging("Motto");
                    this._Motto = value;
                    this.SendPropertyChanged("Motto", value);
                }
            }
        }

        /// <summary>
        /// Location, CurrentStatus, Constellation, Body, Emotional and DatingPurpose are capped at
        /// 16, well below the 128 of most text columns. The setter accepts a longer string; the
        /// limit only applies when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Location", DbType = "VarChar(16)")]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                if ((this._Location != value))
                {
                    this.SendPropertyChanging("Location");
                    this._Location = value;
                    this.SendPropertyChanged("Location", value);
                }
            }
        }

        /// <summary>
        /// VarChar(16), the same cap as Location.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentStatus", DbType = "VarChar(16)")]
        public string CurrentStatus
        {
            get
            {
                return this._CurrentStatus;
            }
            set
            {
                if ((this._CurrentStatus != value))
                {
                    this.SendPropertyChanging("CurrentStatus");
                    this._CurrentStatus = value;
                    this.SendPropertyChanged("CurrentStatus", value);
                }
            }
        }

        /// <summary>
        /// BarName is 128 wide and is paired with BarTime and BarEvaluation by name only; no code
        /// here links their values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BarName", DbType = "VarChar(128)")]
        public string BarName
        {
            get
            {
                return this._BarName;
            }
            set
            {
                if ((this._BarName != value))
                {
                    this.SendPropertyChanging("BarName");
                    this._BarName = value;
                    this.SendPropertyChanged("BarName", value);
                }
            }
        }

        /// <summary>
        /// BarTime is the second nullable DateTime column and uses the same lifted comparison as
        /// Birthday.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BarTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> BarTime
        {
            get
            {
                return this._BarTime;
            }
            set
            {
                // Setting null over a stored time sends both calls and writes null; setting null
                // over null does nothing.
                if ((this._BarTime != value))
                {
                    this.SendPropertyChanging("BarTime");
                    this._BarTime = value;
                    this.SendPropertyChanged("BarTime", value);
                }
            }
        }

        /// <summary>
        /// Music is a 128-wide text column with the same equality check as the rest.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Music", DbType = "VarChar(128)")]
        public string Music
        {
            get
            {
                return this._Music;
            }
            set
            {
                if ((this._Music != value))
                {
                    this.SendPropertyChanging("Music");
                    this._Music = value;
                    this.SendPropertyChanged("Music", value);
                }
            }
        }

        /// <summary>
        /// Constellation is VarChar(16), one of the short columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Constellation", DbType = "VarChar(16)")]
        public string Constellation
        {
            get
            {
                return this._Constellation;
            }
            set
            {
                if ((this._Constellation != value))
                {
                    this.SendPropertyChanging("Constellation");
                    this._Constellation = value;
                    this.SendPropertyChanged("Constellation", value);
                }
            }
        }

        /// <summary>
        /// BarEvaluation is 128 wide like BarName.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BarEvaluation", DbType = "VarChar(128)")]
        public string BarEvaluation
        {
            get
            {
                return this._BarEvaluation;
            }
            set
            {
                if ((this._BarEvaluation != value))
                {
                    this.SendPropertyChanging("BarEvaluation");
                    this._BarEvaluation = value;
                    this.SendPropertyChanged("BarEvaluation", value);
                }
            }
        }

        /// <summary>
        /// Zodia and BloodType are VarChar(4), the narrowest columns here. VarChar is non-Unicode,
        /// so the 4 counts bytes in the column's code page, not .NET characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Zodia", DbType = "VarChar(4)")]
        public string Zodia
        {
            get
            {
                return this._Zodia;
            }
            set
            {
                if ((this._Zodia != value))
                {
                    this.SendPropertyChanging("Zodia");
                    this._Zodia = value;
                    this.SendPropertyChanged("Zodia", value);
                }
            }
        }

        /// <summary>
        /// Same 4-byte VarChar limit as Zodia.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BloodType", DbType = "VarChar(4)")]
        public string BloodType
        {
            get
            {
                return this._BloodType;
            }
            set
            {
                if ((this._BloodType != value))
                {
                    this.SendPropertyChanging("BloodType");
                    this._BloodType = value;
                    this.SendPropertyChanged("BloodType", value);
                }
            }
        }

        /// <summary>
        /// Body is VarChar(16), one of the short columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Body", DbType = "VarChar(16)")]
        public string Body
        {
            get
            {
                return this._Body;
            }
            set
            {
                if ((this._Body != value))
                {
                    this.SendPropertyChanging("Body");
                    this._Body = value;
                    this.SendPropertyChanged("Body", value);
                }
            }
        }

        /// <summary>
        /// Emotional is another 16-wide column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Emotional", DbType = "VarChar(16)")]
        public string Emotional
        {
            get
            {
                return this._Emotional;
            }
            set
            {
                if ((this._Emotional != value))
                {
                    this.SendPropertyChanging("Emotional");
                    this._Emotional = value;
                    this.SendPropertyChanged("Emotional", value);
                }
            }
        }

        /// <summary>
        /// DatingPurpose is the last of the 16-wide columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DatingPurpose", DbType = "VarChar(16)")]
        public string DatingPurpose
        {
            get
            {
                return this._DatingPurpose;
            }
            set
            {
                if ((this._DatingPurpose != value))
                {
                    this.SendPropertyChanging("DatingPurpose");
                    this._DatingPurpose = value;
                    this.SendPropertyChanged("DatingPurpose", value);
                }
            }
        }

        /// <summary>
        /// Games, Books, Stars and Brand are each VarChar(128).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Games", DbType = "VarChar(128)")]
        public string Games
        {
            get
            {
                return this._Games;
            }
            set
            {
                if ((this._Games != value))
                {
                    this.SendPropertyChanging("Games");
                    this._Games = value;
                    this.SendPropertyChanged("Games", value);
                }
            }
        }

        /// <summary>
        /// Books follows the same no-op-on-equal rule as every other text setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Books", DbType = "VarChar(128)")]
        public string Books
        {
            get
            {
                return this._Books;
            }
            set
            {
                if ((this._Books != value))
                {
                    this.SendPropertyChanging("Books");
                    this._Books = value;
                    this.SendPropertyChanged("Books", value);
                }
            }
        }

        /// <summary>
        /// Column name Stars comes from the member name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Stars", DbType = "VarChar(128)")]
        public string Stars
        {
            get
            {
                return this._Stars;
            }
            set
            {
                if ((this._Stars != value))
                {
                    this.SendPropertyChanging("Stars");
                    this._Stars = value;
                    this.SendPropertyChanged("Stars", value);
                }
            }
        }

        /// <summary>
        /// Brand is 128 wide; its flag is IsBrandDisplay below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Brand", DbType = "VarChar(128)")]
        public string Brand
        {
            get
            {
                return this._Brand;
            }
            set
            {
                if ((this._Brand != value))
                {
                    this.SendPropertyChanging("Brand");
                    this._Brand = value;
                    this.SendPropertyChanged("Brand", value);
                }
            }
        }

        /// <summary>
        /// SelfIntroduction is the last text column and is also capped at 128, the same as the
        /// short-answer columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SelfIntroduction", DbType = "VarChar(128)")]
        public string SelfIntroduction
        {
            get
            {
                return this._SelfIntroduction;
            }
            set
            {
                if ((this._SelfIntroduction != value))
                {
                    this.SendPropertyChanging("SelfIntroduction");
                    this._SelfIntroduction = value;
                    this.SendPropertyChanged("SelfIntroduction", value);
                }
            }
        }

        /// <summary>
        /// Display flags map to nullable Bit columns. Each one matches a value column by name only,
        /// so setting a flag never changes the value, and setting a value never changes the flag.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsGenderDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsGenderDisplay
        {
            get
            {
                return this._IsGenderDisplay;
            }
            set
            {
                // Nullable<bool> != is lifted: null to false counts as a change and sends both
                // calls, while false to false or null to null does nothing.
                if ((this._IsGenderDisplay != value))
                {
                    this.SendPropertyChanging("IsGenderDisplay");
                    this._IsGenderDisplay = value;
                    this.SendPropertyChanged("IsGenderDisplay", value);
                }
            }
        }

        /// <summary>
        /// Three-state like the others; no NOT NULL in the DbType, so NULL loads as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBirthdayDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsBirthdayDisplay
        {
            get
            {
                return this._IsBirthdayDisplay;
            }
            set
            {
                if ((this._IsBirthdayDisplay != value))
                {
                    this.SendPropertyChanging("IsBirthdayDisplay");
                    this._IsBirthdayDisplay = value;
                    this.SendPropertyChanged("IsBirthdayDisplay", value);
                }
            }
        }

        /// <summary>
        /// Same mapping and setter as IsGenderDisplay.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsHometownDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsHometownDisplay
        {
            get
            {
                return this._IsHometownDisplay;
            }
            set
            {
                if ((this._IsHometownDisplay != value))
                {
                    this.SendPropertyChanging("IsHometownDisplay");
                    this._IsHometownDisplay = value;
                    this.SendPropertyChanged("IsHometownDisplay", value);
                }
            }
        }

        /// <summary>
        /// Bit column with the same lifted check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsWebsiteDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsWebsiteDisplay
        {
            get
            {
                return this._IsWebsiteDisplay;
            }
            set
            {
                if ((this._IsWebsiteDisplay != value))
                {
                    this.SendPropertyChanging("IsWebsiteDisplay");
                    this._IsWebsiteDisplay = value;
                    this.SendPropertyChanged("IsWebsiteDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for Character. Its value and this flag are stored independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCharacterDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsCharacterDisplay
        {
            get
            {
                return this._IsCharacterDisplay;
            }
            set
            {
                if ((this._IsCharacterDisplay != value))
                {
                    this.SendPropertyChanging("IsCharacterDisplay");
                    this._IsCharacterDisplay = value;
                    this.SendPropertyChanged("IsCharacterDisplay", value);
                }
            }
        }

        /// <summary>
        /// Same three-state Bit pattern.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsInterestsDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsInterestsDisplay
        {
            get
            {
                return this._IsInterestsDisplay;
            }
            set
            {
                if ((this._IsInterestsDisplay != value))
                {
                    this.SendPropertyChanging("IsInterestsDisplay");
                    this._IsInterestsDisplay = value;
                    this.SendPropertyChanged("IsInterestsDisplay", value);
                }
            }
        }

        /// <summary>
        /// Same three-state Bit pattern.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsMovieDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsMovieDisplay
        {
            get
            {
                return this._IsMovieDisplay;
            }
            set
            {
                if ((this._IsMovieDisplay != value))
                {
                    this.SendPropertyChanging("IsMovieDisplay");
                    this._IsMovieDisplay = value;
                    this.SendPropertyChanged("IsMovieDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for Motto, stored independently of it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsMottoDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsMottoDisplay
        {
            get
            {
                return this._IsMottoDisplay;
            }
            set
            {
                if ((this._IsMottoDisplay != value))
                {
                    this.SendPropertyChanging("IsMottoDisplay");
                    this._IsMottoDisplay = value;
                    this.SendPropertyChanged("IsMottoDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for BarTime; setting it has no effect on the date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBarTimeDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsBarTimeDisplay
        {
            get
            {
                return this._IsBarTimeDisplay;
            }
            set
            {
                if ((this._IsBarTimeDisplay != value))
                {
                    this.SendPropertyChanging("IsBarTimeDisplay");
                    this._IsBarTimeDisplay = value;
                    this.SendPropertyChanged("IsBarTimeDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for BarName, same pattern.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBarNameDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsBarNameDisplay
        {
            get
            {
                return this._IsBarNameDisplay;
            }
            set
            {
                if ((this._IsBarNameDisplay != value))
                {
                    this.SendPropertyChanging("IsBarNameDisplay");
                    this._IsBarNameDisplay = value;
                    this.SendPropertyChanged("IsBarNameDisplay", value);
                }
            }
        }

        /// <summary>
        /// Same three-state Bit pattern.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsMusicDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsMusicDisplay
        {
            get
            {
                return this._IsMusicDisplay;
            }
            set
            {
                if ((this._IsMusicDisplay != value))
                {
                    this.SendPropertyChanging("IsMusicDisplay");
                    this._IsMusicDisplay = value;
                    this.SendPropertyChanged("IsMusicDisplay", value);
                }
            }
        }

        /// <summary>
        /// Same three-state Bit pattern.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsSportsDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsSportsDisplay
        {
            get
            {
                return this._IsSportsDisplay;
            }
            set
            {
                if ((this._IsSportsDisplay != value))
                {
                    this.SendPropertyChanging("IsSportsDisplay");
                    this._IsSportsDisplay = value;
                    this.SendPropertyChanged("IsSportsDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for Constellation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsConstellationDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsConstellationDisplay
        {
            get
            {
                return this._IsConstellationDisplay;
            }
            set
            {
                if ((this._IsConstellationDisplay != value))
                {
                    this.SendPropertyChanging("IsConstellationDisplay");
                    this._IsConstellationDisplay = value;
                    this.SendPropertyChanged("IsConstellationDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for CurrentStatus.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCurrentStatusDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsCurrentStatusDisplay
        {
            get
            {
                return this._IsCurrentStatusDisplay;
            }
            set
            {
                if ((this._IsCurrentStatusDisplay != value))
                {
                    this.SendPropertyChanging("IsCurrentStatusDisplay");
                    this._IsCurrentStatusDisplay = value;
                    this.SendPropertyChanged("IsCurrentStatusDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for Location.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsLocationDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsLocationDisplay
        {
            get
            {
                return this._IsLocationDisplay;
            }
            set
            {
                if ((this._IsLocationDisplay != value))
                {
                    this.SendPropertyChanging("IsLocationDisplay");
                    this._IsLocationDisplay = value;
                    this.SendPropertyChanged("IsLocationDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for BarEvaluation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBarEvaluationDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsBarEvaluationDisplay
        {
            get
            {
                return this._IsBarEvaluationDisplay;
            }
            set
            {
                if ((this._IsBarEvaluationDisplay != value))
                {
                    this.SendPropertyChanging("IsBarEvaluationDisplay");
                    this._IsBarEvaluationDisplay = value;
                    this.SendPropertyChanged("IsBarEvaluationDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for Zodia.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsZodiaDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsZodiaDisplay
        {
            get
            {
                return this._IsZodiaDisplay;
            }
            set
            {
                if ((this._IsZodiaDisplay != value))
                {
                    this.SendPropertyChanging("IsZodiaDisplay");
                    this._IsZodiaDisplay = value;
                    this.SendPropertyChanged("IsZodiaDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for BloodType.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBloodTypeDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsBloodTypeDisplay
        {
            get
            {
                return this._IsBloodTypeDisplay;
            }
            set
            {
                if ((this._IsBloodTypeDisplay != value))
                {
                    this.SendPropertyChanging("IsBloodTypeDisplay");
                    this._IsBloodTypeDisplay = value;
                    this.SendPropertyChanged("IsBloodTypeDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for Body.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBodyDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsBodyDisplay
        {
            get
            {
                return this._IsBodyDisplay;
            }
            set
            {
                if ((this._IsBodyDisplay != value))
                {
                    this.SendPropertyChanging("IsBodyDisplay");
                    this._IsBodyDisplay = value;
                    this.SendPropertyChanged("IsBodyDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for Emotional.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsEmotionalDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsEmotionalDisplay
        {
            get
            {
                return this._IsEmotionalDisplay;
            }
            set
            {
                if ((this._IsEmotionalDisplay != value))
                {
                    this.SendPropertyChanging("IsEmotionalDisplay");
                    this._IsEmotionalDisplay = value;
                    this.SendPropertyChanged("IsEmotionalDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for DatingPurpose.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsDatingPurposeDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsDatingPurposeDisplay
        {
            get
            {
                return this._IsDatingPurposeDisplay;
            }
            set
            {
                if ((this._IsDatingPurposeDisplay != value))
                {
                    this.SendPropertyChanging("IsDatingPurposeDisplay");
                    this._IsDatingPurposeDisplay = value;
                    this.SendPropertyChanged("IsDatingPurposeDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for Games.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsGamesDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsGamesDisplay
        {
            get
            {
                return this._IsGamesDisplay;
            }
            set
            {
                if ((this._IsGamesDisplay != value))
                {
                    this.SendPropertyChanging("IsGamesDisplay");
                    this._IsGamesDisplay = value;
                    this.SendPropertyChanged("IsGamesDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for Books.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBooksDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsBooksDisplay
        {
            get
            {
                return this._IsBooksDisplay;
            }
            set
            {
                if ((this._IsBooksDisplay != value))
                {
                    this.SendPropertyChanging("IsBooksDisplay");
                    this._IsBooksDisplay = value;
                    this.SendPropertyChanged("IsBooksDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for Stars.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsStarsDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsStarsDisplay
        {
            get
            {
                return this._IsStarsDisplay;
            }
            set
            {
                if ((this._IsStarsDisplay != value))
                {
                    this.SendPropertyChanging("IsStarsDisplay");
                    this._IsStarsDisplay = value;
                    this.SendPropertyChanged("IsStarsDisplay", value);
                }
            }
        }

        /// <summary>
        /// Flag for Brand.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBrandDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsBrandDisplay
        {
            get
            {
                return this._IsBrandDisplay;
            }
            set
            {
                if ((this._IsBrandDisplay != value))
                {
                    this.SendPropertyChanging("IsBrandDisplay");
                    this._IsBrandDisplay = value;
                    this.SendPropertyChanged("IsBrandDisplay", value);
                }
            }
        }

        /// <summary>
        /// A flag whose name matches no value property in this class; it is stored and reported the
        /// same way as the others.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsTrueNameDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsTrueNameDisplay
        {
            get
            {
                return this._IsTrueNameDisplay;
            }
            set
            {
                if ((this._IsTrueNameDisplay != value))
                {
                    this.SendPropertyChanging("IsTrueNameDisplay");
                    this._IsTrueNameDisplay = value;
                    this.SendPropertyChanged("IsTrueNameDisplay", value);
                }
            }
        }

        /// <summary>
        /// Last flag, for SelfIntroduction.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsSelfIntroductionDisplay", DbType = "Bit")]
        public System.Nullable<bool> IsSelfIntroductionDisplay
        {
            get
            {
                return this._IsSelfIntroductionDisplay;
            }
            set
            {
                if ((this._IsSelfIntroductionDisplay != value))
                {
                    this.SendPropertyChanging("IsSelfIntroductionDisplay");
                    this._IsSelfIntroductionDisplay = value;
                    this.SendPropertyChanged("IsSelfIntroductionDisplay", value);
                }
            }
        }

        /// <summary>
        /// A plain column with no association pointing at it. Assigning User leaves UserId as it
        /// was, so the two numbers are set independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserId", DbType = "Int NOT NULL")]
        public int UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                // A plain int comparison; writing the current number sends no change calls.
                if ((this._UserId != value))
                {
                    this.SendPropertyChanging("UserId");
                    this._UserId = value;
                    this.SendPropertyChanged("UserId", value);
                }
            }
        }

        /// <summary>
        /// Profile is the foreign-key side of User_Profile. ThisKey is ID, and because no OtherKey
        /// is given, LINQ to SQL matches ID against User's primary key, which the setter reads as
        /// value.ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "User_Profile", Storage = "_user", ThisKey = "ID", IsForeignKey = true)]
        public User User
        {
            get
            {
                // When the reference came from a query and has not been loaded yet, reading Entity
                // lets LINQ to SQL fetch the User on first access.
                return this._user.Entity;
            }
            set
            {
                // The old User is saved before the reference changes, because the setter still
                // needs it to detach it.
                User previousValue = this._user.Entity;
                // The setter continues when the User changes or when the reference has never been
                // loaded or assigned. The second test lets even a first assignment of null run,
                // which marks the reference as assigned and sends the change calls.
                if (((previousValue != value)
                            || (this._user.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("User");
                    // This side is cleared before the old User's Profile. If User.Profile's setter
                    // calls back here with null, previousValue is already null and the reference
                    // counts as assigned, so the call stops at the test above.
                    if ((previousValue != null))
                    {
                        this._user.Entity = null;
                        previousValue.Profile = null;
                    }
                    // The new User is stored before value.Profile is set. A callback that sets
                    // this.User = value then finds previousValue equal to value and does nothing.
                    this._user.Entity = value;
                    if ((value != null))
                    {
                        value.Profile = this;
                        // ID follows the new User by writing _Id directly; the ID setter would
                        // throw here, because _user now holds an assigned value. Example:
                        // assigning a User whose ID is 42 leaves ID at 42, with change calls sent
                        // for User only and none for ID.
                        this._Id = value.ID;
                    }
                    else
                    {
                        // Removing the User resets ID to 0, the int default. Since ID is also the
                        // primary key, clearing User changes this row's key as well.
                        this._Id = default(int);
                    }
                    // Changed is sent once, after the reference, the other side and ID all agree.
                    this.SendPropertyChanged("User", value);
                }
            }
        }
    }

}
