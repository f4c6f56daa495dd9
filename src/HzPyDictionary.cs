/*
 * Maps one row of the dbo.HzPyDictionary table to an object that LINQ to SQL loads and tracks. The
 * row holds the strings Hz and Py and the integers Times and KeyType under a database-generated
 * Id. There are no associations, so every property can be set at any time. Each setter ignores an
 * equal value and otherwise wraps the field write in the base Entity's SendPropertyChanging and
 * SendPropertyChanged calls.
 */
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using Table = System.Data.Linq.Mapping.TableAttribute;
using Parameter = System.Data.Linq.Mapping.ParameterAttribute;
using Function = System.Data.Linq.Mapping.FunctionAttribute;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
  [Table(Name = "dbo.HzPyDictionary")]
	public class HzPyDictionary : Entity
	{
        private int _Id;
      
      private string _Hz;

        private string _Py;

        private int _Times;

        private int _KeyType;

        /// <summary>
        /// No Name is given on these columns, so LINQ to SQL uses each property name as the column
        /// name. Id is filled from the database identity after each insert through the _Id Storage
        /// field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.SendPropertyChanging("Id");
                    this._Id = value;
                    this.SendPropertyChanged("Id", value);
                }
            }
        }
      
      /// <summary>
      /// CanBeNull=false marks Hz as required in the mapping. The setter itself does not reject
      /// null or check the 128-character limit.
      /// </summary>
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hz", DbType="VarChar(128) NOT NULL", CanBeNull=false)]
		public string Hz
        {
            get
            {
                return this._Hz;
            }
            set
            {
                // String != compares by value, so assigning an equal string built elsewhere
                // returns early without notifications.
                if ((this._Hz != value))
                {
                    this.SendPropertyChanging("Hz");
                    this._Hz = value;
                    this.SendPropertyChanged("Hz", value);
                }
            }
        }

        /// <summary>
        /// Py is likewise required and may hold up to 512 characters, four times the Hz limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Py", DbType="VarChar(512) NOT NULL", CanBeNull=false)]
        public string Py
        {
            get
            {
                return this._Py;
            }
            set
            {
                if ((this._Py != value))
                {
                    this.SendPropertyChanging("Py");
                    this._Py = value;
                    this.SendPropertyChanged("Py", value);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Times", DbType="Int NOT NULL")]
		public int Times
        {
            get
            {
                return this._Times;
            }
            set
            {
                if ((this._Times != value))
                {
                    this.SendPropertyChanging("Times");
                    this._Times = value;
                    this.SendPropertyChanged("Times", value);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyType", DbType="Int Not NULL", CanBeNull=false)]
		public int KeyType
        {
            get
            {
                return this._KeyType;
            }
            set
            {
                if ((this._KeyType != value))
                {
                    this.SendPropertyChanging("KeyType");
                    this._KeyType = value;
                    this.SendPropertyChanged("KeyType", value);
                }
            }
        }
    }
}
