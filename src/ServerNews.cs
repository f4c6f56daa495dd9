/*
 * Maps one row of dbo.ServerNews for LINQ to SQL: a title, content, update time and a set of
 * integer keys and tag fields, with no associations to other entities. Every property follows one
 * pattern: compare with the stored field, and only on a difference call SendPropertyChanging,
 * store, then call SendPropertyChanged with the new value. No Column attribute here gives a Name,
 * so each column name is taken from the property name, and renaming a property changes the column
 * it maps to. The integer IDs are plain values; setting them loads nothing and checks no
 * reference.
 */
namespace RenneDor.Ezsocio.DataEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ServerNews")]
	public class ServerNews : global::RenneDor.Ezsocio.Core.DataEntity.Entity
	{
		
		private int _ID;
		
		private string _Title;
		
		private string _Content;
		
		private System.DateTime _UpdateDate;
		
		private int _cID;
		
		private int _UserID;
		
		private int _Access;
		
		private int _TagID;
		
		private int _TagType;
		
		private string _TagName;
		
		/// <summary>
		/// All fields start at their type defaults, 0 or null, until a row is loaded or a value is
		/// set.
		/// </summary>
		private int _ServerID;
		
		#region 实体属性
        /// <summary>
        /// Identity key: the database assigns it on insert and AutoSync.OnInsert copies it back, so
        /// a value set before insert does not reach the row.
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
                if ((this._ID != value))
                {

                    this.SendPropertyChanging("ID");
                    this._ID = value;
                    this.SendPropertyChanged("ID", value);

                }
            }
        }

        /// <summary>
        /// NOT NULL and CanBeNull = false describe the column, but the setter itself accepts null
        /// and stores it like any other value.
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

                    this.SendPropertyChanging("Title");
                    this._Title = value;
                    this.SendPropertyChanged("Title", value);

                }
            }
        }

        /// <summary>
        /// VarChar(MAX) puts no length limit in the mapping, and the setter checks none either.
        /// </summary>
        [Column(Storage = "_Content", DbType = "VarChar(MAX) NOT NULL", CanBeNull = false)]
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

                    this.SendPropertyChanging("Content");
                    this._Content = value;
                    this.SendPropertyChanged("Content", value);

                }
            }
        }

        /// <summary>
        /// Not nullable, so an unset instance holds the default DateTime, which lies below the
        /// lowest value a SQL Server DateTime column accepts; it needs a real value before insert.
        /// </summary>
        [Column(Storage = "_UpdateDate", DbType = "DateTime NOT NULL")]
        public System.DateTime UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                // DateTime equality compares ticks only, so a new value that differs only in Kind
                // counts as unchanged and is not stored.
                if ((this._UpdateDate != value))
                {

                    this.SendPropertyChanging("UpdateDate");
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate", value);

                }
            }
        }

        /// <summary>
        /// Plain NOT NULL integer; an unset instance carries 0.
        /// </summary>
        [Column(Storage = "_cID", DbType = "Int NOT NULL")]
        public int cID
        {
            get
            {
                return this._cID;
            }
            set
            {
                if ((this._cID != value))
                {

                    this.SendPropertyChanging("cID");
                    this._cID = value;
                    this.SendPropertyChanged("cID", value);

                }
            }
        }

        /// <summary>
        /// No association is declared on UserID, so setting it neither loads nor checks a User.
        /// </summary>
        [Column(Storage = "_UserID", DbType = "Int NOT NULL")]
        public int UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                if ((this._UserID != value))
                {

                    this.SendPropertyChanging("UserID");
                    this._UserID = value;
                    this.SendPropertyChanged("UserID", value);

                }
            }
        }

        [Column(Storage = "_Access", DbType = "Int NOT NULL")]
        public int Access
        {
            get
            {
                return this._Access;
            }
            set
            {
                if ((this._Access != value))
                {

                    this.SendPropertyChanging("Access");
                    this._Access = value;
                    this.SendPropertyChanged("Access", value);

                }
            }
        }

        /// <summary>
        /// TagID, TagType and TagName are stored side by side with nothing keeping them consistent;
        /// each setter changes only its own column.
        /// </summary>
        [Column(Storage = "_TagID", DbType = "Int NOT NULL")]
        public int TagID
        {
            get
            {
                return this._TagID;
            }
            set
            {
                if ((this._TagID != value))
                {

                    this.SendPropertyChanging("TagID");
                    this._TagID = value;
                    this.SendPropertyChanged("TagID", value);

                }
            }
        }

        [Column(Storage = "_TagType", DbType = "Int NOT NULL")]
        public int TagType
        {
            get
            {
                return this._TagType;
            }
            set
            {
                if ((this._TagType != value))
                {

                    this.SendPropertyChanging("TagType");
                    this._TagType = value;
                    this.SendPropertyChanged("TagType", value);

                }
            }
        }

        /// <summary>
        /// The 50-character limit exists only in the column type; the setter passes longer strings
        /// through unchanged.
        /// </summary>
        [Column(Storage = "_TagName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string TagName
        {
            get
            {
                return this._TagName;
            }
            set
            {
                if ((this._TagName != value))
                {

                    this.SendPropertyChanging("TagName");
                    this._TagName = value;
                    this.SendPropertyChanged("TagName", value);

                }
            }
        }

        /// <summary>
        /// Like the other integer keys, ServerID is a bare value with no mapped reference behind
        /// it.
        /// </summary>
        [Column(Storage = "_ServerID", DbType = "Int NOT NULL")]
        public int ServerID
        {
            get
            {
                return this._ServerID;
            }
            set
            {
                if ((this._ServerID != value))
                {

                    this.SendPropertyChanging("ServerID");
                    this._ServerID = value;
                    this.SendPropertyChanged("ServerID", value);

                }
            }
        }
        #endregion
	}
}
