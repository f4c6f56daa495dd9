/*
 * Maps one row of the dbo.Message table for LINQ to SQL. The row holds sender and recipient ids,
 * subject, content, send and expiry dates, the IsNew and IsDelete flags and an int Type. FromId
 * and ToId are plain int columns with no EntityRef behind them. So, unlike the associated
 * entities, they can be changed at any time, and no related object is kept in step. Each setter
 * returns early on an equal value and otherwise calls the base Entity's SendPropertyChanging
 * before the write and SendPropertyChanged after it, passing the property name.
 */
using System;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using Table = System.Data.Linq.Mapping.TableAttribute;
using Parameter = System.Data.Linq.Mapping.ParameterAttribute;
using Function = System.Data.Linq.Mapping.FunctionAttribute;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
	[Table(Name = "dbo.Message")]
	public class Message : Entity
	{
       /// <summary>
       /// The constructor does nothing, so every field starts at its default: both dates hold
       /// default(DateTime) and both flags are false until set.
       /// </summary>
       public Message()
		{
		}

		private int _ID;

		private int _FromId;

		private int _ToId;

		private string _Subject;

		private string _content;

		private System.DateTime _SendDate;

		private System.DateTime _ExpireDate;

		private bool _IsNew;

		private bool _IsDelete;

        private int _Type;

		/// <summary>
		/// ID is database generated: LINQ to SQL leaves it out of the insert and copies the new
		/// identity into _ID afterwards through the Storage field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromId", DbType="Int NOT NULL")]
		public int FromId
		{
			get
			{
				return this._FromId;
			}
			set
			{
				if ((this._FromId != value))
				{
					this.SendPropertyChanging("FromId");
					this._FromId = value;
					this.SendPropertyChanged("FromId", value);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToId", DbType="Int NOT NULL")]
		public int ToId
		{
			get
			{
				return this._ToId;
			}
			set
			{
				if ((this._ToId != value))
				{
					this.SendPropertyChanging("ToId");
					this._ToId = value;
					this.SendPropertyChanged("ToId", value);
				}
			}
		}

		/// <summary>
		/// Subject may be null and holds up to 128 characters in its VarChar column; the setter
		/// does not trim or check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="VarChar(128)")]
		public string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
				if ((this._Subject != value))
				{
					this.SendPropertyChanging("Subject");
					this._Subject = value;
					this.SendPropertyChanged("Subject", value);
				}
			}
		}
		
		/// <summary>
		/// Content is required by the mapping (NOT NULL, CanBeNull=false) and limited to 4000
		/// characters, and the setter checks neither rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_content", DbType="VarChar(4000) NOT NULL", CanBeNull=false)]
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
                    SendPropertyChanging("Content");
                    this._content = value;
                    SendPropertyChanged("Content", value);
                }
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDate", DbType="DateTime NOT NULL")]
		public System.DateTime SendDate
		{
			get
			{
				return this._SendDate;
			}
			set
			{
				if ((this._SendDate != value))
				{
					this.SendPropertyChanging("SendDate");
					this._SendDate = value;
					this.SendPropertyChanged("SendDate", value);
				}
			}
		}

		/// <summary>
		/// ExpireDate is stored independently of SendDate, and nothing in this class relates the
		/// two values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpireDate", DbType="DateTime NOT NULL")]
		public System.DateTime ExpireDate
		{
			get
			{
				return this._ExpireDate;
			}
			set
			{
				if ((this._ExpireDate != value))
				{
					this.SendPropertyChanging("ExpireDate");
					this._ExpireDate = value;
					this.SendPropertyChanged("ExpireDate", value);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNew", DbType="Bit NOT NULL")]
		public bool IsNew
		{
			get
			{
				return this._IsNew;
			}
			set
			{
				if ((this._IsNew != value))
				{
					this.SendPropertyChanging("IsNew");
					this._IsNew = value;
					this.SendPropertyChanged("IsNew", value);
				}
			}
		}
		
		/// <summary>
		/// Setting IsDelete changes only this Bit column; it does not remove the row from the
		/// table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDelete", DbType="Bit NOT NULL")]
		public bool IsDelete
		{
			get
			{
				return this._IsDelete;
			}
			set
			{
				if ((this._IsDelete != value))
				{
					this.SendPropertyChanging("IsDelete");
					this._IsDelete = value;
					this.SendPropertyChanged("IsDelete", value);
				}
			}
		}
        
         [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging("Type");
					this._Type = value;
					this.SendPropertyChanged("Type", value);
				}
			}
		}
	}
}
