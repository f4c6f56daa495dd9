namespace RenneDor.Ezsocio.DataEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tag")]
	public partial class Tag : RenneDor.Ezsocio.Core.DataEntity.Entity
	{
		private int _id;

		private string _name;

		private string _reserved1;

		private string _reserved2;

		private EntitySet<TagRelation> _TagRelation;

		private EntitySet<UserCustomTag> _UserTagShip;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnReserved1Changing(string value);
    partial void OnReserved1Changed();
    partial void OnReserved2Changing(string value);
    partial void OnReserved2Changed();
    #endregion

		public Tag()
		{
			_TagRelation = new EntitySet<TagRelation>(new Action<TagRelation>(this.attach_TagRelation), new Action<TagRelation>(this.detach_TagRelation));
			_UserTagShip = new EntitySet<UserCustomTag>(new Action<UserCustomTag>(this.attach_UserTagShip), new Action<UserCustomTag>(this.detach_UserTagShip));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging("ID");
					this._id = value;
					this.SendPropertyChanged("ID", value);
					this.OnIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="VarChar(256) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging("Name");
					this._name = value;
					this.SendPropertyChanged("Name", value);
					this.OnNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reserved1", DbType="VarChar(256)")]
		public string Reserved1
		{
			get
			{
				return this._reserved1;
			}
			set
			{
				if ((this._reserved1 != value))
				{
					this.OnReserved1Changing(value);
					this.SendPropertyChanging("Reserved1");
					this._reserved1 = value;
					this.SendPropertyChanged("Reserved1", value);
					this.OnReserved1Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reserved2", DbType="VarChar(256)")]
		public string Reserved2
		{
			get
			{
				return this._reserved2;
			}
			set
			{
				if ((this._reserved2 != value))
				{
					this.OnReserved2Changing(value);
					this.SendPropertyChanging("Reserved2");
					this._reserved2 = value;
					this.SendPropertyChanged("Reserved2", value);
					this.OnReserved2Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tag_TagRelation", Storage="_TagRelation", ThisKey="ID", OtherKey="TagID")]
		public EntitySet<TagRelation> TagRelation
		{
			get
			{
				return this._TagRelation;
			}
			set
			{
				this._TagRelation.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tag_UserCustomTag", Storage="_UserTagShip", ThisKey="ID", OtherKey="TagID")]
		public EntitySet<UserCustomTag> UserTagShip
		{
			get
			{
				return this._UserTagShip;
			}
			set
			{
				this._UserTagShip.Assign(value);
			}
		}

		private void attach_TagRelation(TagRelation entity)
		{
			this.SendPropertyChanging("TagRelation");
			entity.Tag = this;
		}

		private void detach_TagRelation(TagRelation entity)
		{
			entity.Tag = null;
		}

		private void attach_UserTagShip(UserCustomTag entity)
		{
			this.SendPropertyChanging("UserTagShip");
			entity.Tag = this;
		}

		private void detach_UserTagShip(UserCustomTag entity)
		{
			entity.Tag = null;
		}
	}
}
#pragma warning restore 1591
