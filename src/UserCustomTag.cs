/*
 * Maps one row of dbo.UserCustomTag for LINQ to SQL, linking one Tag to one User through the TagID
 * and UserID keys. The Tag and User setters keep the reference, the collection on the old and new
 * owner (Tag.UserTagShip, User.UserCustomTag) and the raw key in step. TagID and UserID refuse
 * direct changes once the matching reference is loaded or assigned. Every store is wrapped in
 * SendPropertyChanging and SendPropertyChanged from Entity.
 */
namespace RenneDor.Ezsocio.DataEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserCustomTag")]
	public class UserCustomTag : global::RenneDor.Ezsocio.Core.DataEntity.Entity
	{
		
		private int _ID;
		
		private int _TagID;
		
		private int _UserID;
		
		private EntityRef<Tag> _Tag;
		
		private EntityRef<User> _User;

		public UserCustomTag()
		{
			// _User is not assigned here; as a struct field it already holds the same default, an
			// empty reference with nothing loaded or assigned.
			this._Tag = default(EntityRef<Tag>);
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
					this.SendPropertyChanging("ID");
					this._ID = value;
					this.SendPropertyChanged("ID", value);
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
					// Example: after Tag = null on a new instance, _TagID is 0 and the reference
					// counts as assigned, so setting TagID to 4 throws here.
					if (this._Tag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("TagID");
					this._TagID = value;
					this.SendPropertyChanged("TagID", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="Int NOT NULL")]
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
					// As with TagID, the key changes only through User once User is loaded.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("UserID");
					this._UserID = value;
					this.SendPropertyChanged("UserID", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tag_UserCustomTag", Storage="_Tag", ThisKey="TagID", OtherKey="ID", IsForeignKey=true)]
		public Tag Tag
		{
			get
			{
				return this._Tag.Entity;
			}
			set
			{
				Tag previousValue = this._Tag.Entity;
				// The second test lets a first assignment of null run, which marks the reference
				// as assigned and sets _TagID to 0.
				if (((previousValue != value) 
							|| (this._Tag.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Tag");
					if ((previousValue != null))
					{
						// The reference is emptied before the removal, so a call back into this
						// setter with null finds nothing to change.
						this._Tag.Entity = null;
						previousValue.UserTagShip.Remove(this);
					}
					this._Tag.Entity = value;
					if ((value != null))
					{
						value.UserTagShip.Add(this);
						// Example: moving this row from the tag with ID 3 to the tag with ID 5
						// removes it from the first tag's UserTagShip, adds it to the second's,
						// and sets _TagID to 5.
						this._TagID = value.ID;
					}
					else
					{
						this._TagID = default(int);
					}
					this.SendPropertyChanged("Tag", value);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserCustomTag", Storage="_User", ThisKey="UserID", OtherKey="ID", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				// Follows the same steps as Tag, with User.UserCustomTag as the owning collection
				// and _UserID as the key; the key field is written directly, so the UserID guard
				// does not fire.
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("User");
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.UserCustomTag.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.UserCustomTag.Add(this);
						this._UserID = value.ID;
					}
					else
					{
						this._UserID = default(int);
					}
					this.SendPropertyChanged("User", value);
				}
			}
		}
	}
}
