#pragma warning disable 1591
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BlogTypeMap")]
	public class BlogTypeMap : Entity
	{
		
		private int _ID;
		
		private int _CID;
		
		private int _BlogID;
		
		private int _CType;
		
		private Nullable<DateTime> _UpdateTime;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CID", DbType="Int NOT NULL")]
		public int CID
		{
			get
			{
				return this._CID;
			}
			set
			{
				if ((this._CID != value))
				{
					this.SendPropertyChanging("CID");
					this._CID = value;
					this.SendPropertyChanged("CID", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CType", DbType="Int NOT NULL")]
		public int CType
		{
			get
			{
				return this._CType;
			}
			set
			{
				if ((this._CType != value))
				{
					this.SendPropertyChanging("CType");
					this._CType = value;
					this.SendPropertyChanged("CType", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BlogID", DbType="Int NOT NULL")]
		public int BlogID
		{
			get
			{
				return this._BlogID;
			}
			set
			{
				if ((this._BlogID != value))
				{
					this.SendPropertyChanging("BlogID");
					this._BlogID = value;
					this.SendPropertyChanged("BlogID", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateTime
		{
			get
			{
				return this._UpdateTime;
			}
			set
			{
				if ((this._UpdateTime != value))
				{
					this.SendPropertyChanging("UpdateTime");
					this._UpdateTime = value;
					this.SendPropertyChanged("UpdateTime", value);
				}
			}
		}
	}
}
#pragma warning restore 1591
