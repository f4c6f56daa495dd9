#pragma warning disable 1591
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Contact")]
	public class Contact : Entity
	{
		
		private int _Id;
		
		private string _QQ;

		private string _MSN;
		
		private string _Address;

		private string _phoneNumber;

		private string _mobileNumber;
		
		private System.Nullable<bool> _IsMSNDisplay;
		
		private System.Nullable<bool> _IsQQDisplay;

		private System.Nullable<bool> _IsPhoneNumberDisplay;

		private System.Nullable<bool> _IsAddressDisplay;

		private System.Nullable<bool> _IsMobileNumberDisplay;
		
		private int _UserId;
		
		private EntityRef<User> _user;

		public Contact()
		{
			this._user = default(EntityRef<User>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
				    if (this._user.HasLoadedOrAssignedValue)
				    {
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				    }
				    this.SendPropertyChanging("ID");
				    this._Id = value;
				    this.SendPropertyChanged("ID", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="QQ", Storage="_QQ", DbType="VarChar(11)")]
		public string QQ
		{
			get
			{
				return this._QQ;
			}
			set
			{
				if ((this._QQ != value))
				{
					this.SendPropertyChanging("QQ");
					this._QQ = value;
					this.SendPropertyChanged("QQ", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(128)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging("Address");
					this._Address = value;
					this.SendPropertyChanged("Address", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MSN", Storage="_MSN", DbType="VarChar(64)")]
		public string MSN
		{
			get
			{
				return this._MSN;
			}
			set
			{
				if ((this._MSN != value))
				{
					this.SendPropertyChanging("MSN");
					this._MSN = value;
					this.SendPropertyChanged("MSN", value);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "PhoneNumber", Storage = "_phoneNumber", DbType = "VarChar(20)")]
		public string PhoneNumber
		{
			get
			{
				return this._phoneNumber;
			}
			set
			{
				if ((this._phoneNumber != value))
				{
					this.SendPropertyChanging("PhoneNumber");
					this._phoneNumber = value;
					this.SendPropertyChanged("PhoneNumber", value);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "MobileNumber", Storage = "_mobileNumber", DbType = "VarChar(11)")]
		public string MobileNumber
		{
			get
			{
				return this._mobileNumber;
			}
			set
			{
				if ((this._mobileNumber != value))
				{
					this.SendPropertyChanging("MobileNumber");
					this._mobileNumber = value;
					this.SendPropertyChanged("MobileNumber", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMSNDisplay", DbType="Bit")]
		public System.Nullable<bool> IsMSNDisplay
		{
			get
			{
				return this._IsMSNDisplay;
			}
			set
			{
				if ((this._IsMSNDisplay != value))
				{
					this.SendPropertyChanging("IsMSNDisplay");
					this._IsMSNDisplay = value;
					this.SendPropertyChanged("IsMSNDisplay", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsQQDisplay", DbType="Bit")]
		public System.Nullable<bool> IsQQDisplay
		{
			get
			{
				return this._IsQQDisplay;
			}
			set
			{
				if ((this._IsQQDisplay != value))
				{
					this.SendPropertyChanging("IsQQDisplay");
					this._IsQQDisplay = value;
					this.SendPropertyChanged("IsQQDisplay", value);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsAddressDisplay", DbType = "Bit")]
		public System.Nullable<bool> IsAddressDisplay
		{
			get
			{
				return this._IsAddressDisplay;
			}
			set
			{
				if ((this._IsAddressDisplay != value))
				{
					this.SendPropertyChanging("IsAddressDisplay");
					this._IsAddressDisplay = value;
					this.SendPropertyChanged("IsAddressDisplay", value);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsPhoneNumberDisplay", DbType = "Bit")]
		public System.Nullable<bool> IsPhoneNumberDisplay
		{
			get
			{
				return this._IsPhoneNumberDisplay;
			}
			set
			{
				if ((this._IsPhoneNumberDisplay != value))
				{
					this.SendPropertyChanging("IsPhoneNumberDisplay");
					this._IsPhoneNumberDisplay = value;
					this.SendPropertyChanged("IsPhoneNumberDisplay", value);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsMobileNumberDisplay", DbType = "Bit")]
		public System.Nullable<bool> IsMobileNumberDisplay
		{
			get
			{
				return this._IsMobileNumberDisplay;
			}
			set
			{
				if ((this._IsMobileNumberDisplay != value))
				{
					this.SendPropertyChanging("IsMobileNumberDisplay");
					this._IsMobileNumberDisplay = value;
					this.SendPropertyChanged("IsMobileNumberDisplay", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL")]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging("UserId");
					this._UserId = value;
					this.SendPropertyChanged("UserId", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Contact", Storage="_user", ThisKey="ID", IsForeignKey=true)]
        public User User
        {
            get
            {
                return this._user.Entity;
            }
            set
            {
                User previousValue = this._user.Entity;
                if (((previousValue != value) 
                            || (this._user.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("User");
                    if ((previousValue != null))
                    {
						this._user.Entity = null;
						previousValue.Contact = null;
                    }
                    this._user.Entity = value;
                    if ((value != null))
                    {
						value.Contact = this;
						this._Id = value.ID;
                    }
                    else
                    {
                        this._Id = default(int);
                    } 
                }
            }
        }
    }
}
#pragma warning restore 1591
