/*
 * Maps rows of dbo.GameArea for LINQ to SQL: an identity key, a required area name and a game id.
 * Each setter calls SendPropertyChanging, writes the field and calls SendPropertyChanged only when
 * the value actually changes.
 */
namespace RenneDor.Ezsocio.DataEntities
{
    using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using RenneDor.Ezsocio.Core.DataEntity;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GameArea")]
	public class GameArea : Entity
	{
		
		private int _Id;
		
		private string _AreaName;
		
		private int _GameId;

		public GameArea()
		{
		}

		/// <summary>
		/// AutoSync.OnInsert makes LINQ to SQL copy the identity the database generates back into
		/// _Id after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		/// <summary>
		/// The column holds at most 64 characters and rejects null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AreaName", Storage="_AreaName", DbType="VarChar(64) NOT NULL", CanBeNull=false)]
		public string AreaName
		{
			get
			{
				return this._AreaName;
			}
			set
			{
				if ((this._AreaName != value))
				{
					this.SendPropertyChanging("AreaName");
					this._AreaName = value;
					this.SendPropertyChanged("AreaName", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GameId", Storage="_GameId", DbType="Int NOT NULL")]
		public int GameId
		{
			get
			{
				return this._GameId;
			}
			set
			{
				if ((this._GameId != value))
				{
					this.SendPropertyChanging("GameId");
					this._GameId = value;
					this.SendPropertyChanged("GameId", value);
				}
			}
		}
	}
}
