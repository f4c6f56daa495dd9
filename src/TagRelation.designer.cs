namespace RenneDor.Ezsocio.DataEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TagRelation")]
	public partial class TagRelation : RenneDor.Ezsocio.Core.DataEntity.Entity
	{
		
		private int _ID;
		
		private int _TagID;
		
		private int _TagableID;
		
		private int _TagType;
		
		private System.DateTime _UpdateTime;
		
		private EntityRef<Tag> _Tag;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnTagIDChanging(int value);
    partial void OnTagIDChanged();
    partial void OnTagableIDChanging(int value);
    partial void OnTagableIDChanged();
    partial void OnTagTypeChanging(int value);
    partial void OnTagTypeChanged();
    partial void OnUpdateTimeChanging(System.DateTime value);
    partial void OnUpdateTimeChanged();
    partial void OnTagChanging(Tag value);
    partial void OnTagChanged();
    #endregion
		
		public TagRelation()
		{
			this._Tag = default(EntityRef<Tag>);
			OnCreated();
		}
		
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
					this.OnIDChanging(value);
					this.SendPropertyChanging("ID");
					this._ID = value;
					this.SendPropertyChanged("ID", value);
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagID", DbType="Int NOT NULL")]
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
					if (this._Tag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTagIDChanging(value);
					this.SendPropertyChanging("TagID");
					this._TagID = value;
					this.SendPropertyChanged("TagID", value);
					this.OnTagIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagableID", DbType="Int NOT NULL")]
		public int TagableID
		{
			get
			{
				return this._TagableID;
			}
			set
			{
				if ((this._TagableID != value))
				{
					this.OnTagableIDChanging(value);
					this.SendPropertyChanging("TagableID");
					this._TagableID = value;
					this.SendPropertyChanged("TagableID", value);
					this.OnTagableIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagType", DbType="Int NOT NULL")]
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
					this.OnTagTypeChanging(value);
					this.SendPropertyChanging("TagType");
					this._TagType = value;
					this.SendPropertyChanged("TagType", value);
					this.OnTagTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateTime", DbType="DateTime NOT NULL")]
		public System.DateTime UpdateTime
		{
			get
			{
				return this._UpdateTime;
			}
			set
			{
				if ((this._UpdateTime != value))
				{
					this.OnUpdateTimeChanging(value);
					this.SendPropertyChanging("UpdateTime");
					this._UpdateTime = value;
					this.SendPropertyChanged("UpdateTime", value);
					this.OnUpdateTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tag_TagRelation", Storage="_Tag", ThisKey="TagID", OtherKey="ID", IsForeignKey=true)]
		public Tag Tag
		{
			get
			{
				return this._Tag.Entity;
			}
			set
			{
				Tag previousValue = this._Tag.Entity;
				if (((previousValue != value) 
							|| (this._Tag.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Tag");
					this.OnTagChanging(value);
					if ((previousValue != null))
					{
						this._Tag.Entity = null;
						previousValue.TagRelation.Remove(this);
					}
					this._Tag.Entity = value;
					if ((value != null))
					{
						value.TagRelation.Add(this);
						this._TagID = value.ID;
					}
					else
					{
						this._TagID = default(int);
					}
					this.SendPropertyChanged("Tag", value);
					this.OnTagChanged();
				}
			}
		}
	}
}
#pragma warning restore 1591
