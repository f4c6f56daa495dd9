#pragma warning disable 1591
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserStatus")]
	public class UserStatus : Entity
	{
		
		private int _Id;
		
		private string _content;
		
		private System.DateTime _updateTime;
		
		private int _userId;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging("ID");
					this._Id = value;
					this.SendPropertyChanged("ID", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Content", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging("Content");
					this._content = value;
					this.SendPropertyChanged("Content", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UpdateTime")]
		public System.DateTime UpdateTime
		{
			get
			{
				return this._updateTime;
			}
			set
			{
				if ((this._updateTime != value))
				{
					this.SendPropertyChanging("UpdateTime");
					this._updateTime = value;
					this.SendPropertyChanged("UpdateTime", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UserId")]
		public int UserId
		{
			get
			{
				return this._userId;
			}
			set
			{
				if ((this._userId != value))
				{
					this.SendPropertyChanging("UserId");
					this._userId = value;
					this.SendPropertyChanged("UserId", value);
				}
			}
		}
	}
}
#pragma warning restore 1591
