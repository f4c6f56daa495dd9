/*
 * Maps a row of dbo.SysBlog, which holds a generated id and a Blog id as a plain number.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
    [Table(Name = "dbo.SysBlog")]
   public  class SysBlog:Entity
    {
        private int _id;

        private int _blogid;

        private EntityRef<Blog> _blog;

        public SysBlog()
        {
            _blog = default(EntityRef<Blog>);
        }

        /// <summary>
        /// With no Storage given, LINQ to SQL reads and writes ID through this property. BlogId is
        /// read and written straight through _blogid, which skips the setter and its change calls.
        /// </summary>
        [Column(Name = "ID", IsDbGenerated = true, IsPrimaryKey = true)]
        public int Id
        {
            get { return this._id; }
            set { if ((this._id != value)) { this.SendPropertyChanging("ID"); this._id = value; this.SendPropertyChanged("ID", value); } }
        }

        [Column(Name = "BlogID", Storage = "_blogid")]
        public int BlogId
        {
            get { return _blogid; }
            set { if ((this._blogid != value)) { this.SendPropertyChanging("BlogId"); this._blogid = value; this.SendPropertyChanged("BlogId", value); } }
        }
    }
}
