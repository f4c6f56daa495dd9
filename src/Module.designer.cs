namespace RenneDor.Ezsocio.DataEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Module")]
	public partial class Module : RenneDor.Ezsocio.Core.DataEntity.Entity
	{
		
		private int _Id;
		
		private int _type;
		
		private string _name;
		
		private string _icon;
		
		private string _entryPoint;
		
		private string _description;
		
		private EntitySet<History> _histories;
		
		private EntitySet<UserModuleMap> _userModuleMaps;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnTypeChanging(int value);
    partial void OnTypeChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnIconChanging(string value);
    partial void OnIconChanged();
    partial void OnEntryPointChanging(string value);
    partial void OnEntryPointChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    #endregion
		
		public Module()
		{
			this._histories = new EntitySet<History>(new Action<History>(this.AttachHistories), new Action<History>(this.DetachHistories));
			this._userModuleMaps = new EntitySet<UserModuleMap>(new Action<UserModuleMap>(this.AttachUserModuleMaps), new Action<UserModuleMap>(this.DetachUserModuleMaps));
			OnCreated();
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
				if ((this._Id != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging("ID");
					this._Id = value;
					this.SendPropertyChanged("ID", value);
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Type", Storage="_type", DbType="INT NOT NULL")]
		public int Type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.OnTypeChanging(value);
					this.SendPropertyChanging("Type");
					this._type = value;
					this.SendPropertyChanged("Type", value);
					this.OnTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModuleName", Storage="_name", DbType="VarChar(64) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModuleIcon", Storage="_icon", DbType="VarChar(64) NOT NULL", CanBeNull=false)]
		public string Icon
		{
			get
			{
				return this._icon;
			}
			set
			{
				if ((this._icon != value))
				{
					this.OnIconChanging(value);
					this.SendPropertyChanging("Icon");
					this._icon = value;
					this.SendPropertyChanged("Icon", value);
					this.OnIconChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EntryPoint", Storage="_entryPoint", DbType="VarChar(64) NOT NULL", CanBeNull=false)]
		public string EntryPoint
		{
			get
			{
				return this._entryPoint;
			}
			set
			{
				if ((this._entryPoint != value))
				{
					this.OnEntryPointChanging(value);
					this.SendPropertyChanging("EntryPoint");
					this._entryPoint = value;
					this.SendPropertyChanged("EntryPoint", value);
					this.OnEntryPointChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Description", Storage="_description", DbType="VarChar(4000) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._description;
			}
			set
			{
				if ((this._description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging("Description");
					this._description = value;
					this.SendPropertyChanged("Description", value);
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_History", Storage="_histories", OtherKey="ModuleId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_UserModuleMap", Storage="_userModuleMaps", OtherKey="ModuleId")]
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
		
		private void AttachHistories(History entity)
		{
			this.SendPropertyChanging("Histories");
			entity.Module = this;
		}
		
		private void DetachHistories(History entity)
		{
			entity.Module = null;
		}
		
		private void AttachUserModuleMaps(UserModuleMap entity)
		{
			this.SendPropertyChanging("UserModuleMaps");
			entity.Module = this;
		}
		
		private void DetachUserModuleMaps(UserModuleMap entity)
		{
			entity.Module = null;
		}
	}
}
#pragma warning restore 1591
