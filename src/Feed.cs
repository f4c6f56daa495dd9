/*
 * Maps one row of the Feed table to an object for LINQ to SQL, with one property per column:
 * integer keys and codes, two text fields and a creation time. Every setter compares the new value
 * with its field and, only when they differ, calls SendPropertyChanging with a name, writes the
 * field, then calls SendPropertyChanged with that name and the new value. No column sets Storage,
 * so LINQ to SQL reads and writes these columns through the public properties, and loading a row
 * also runs the setters.
 */
using System.Data.Linq.Mapping;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
    [Table(Name = "Feed")]
    public class Feed : Entity
    {
        private int id;
        /// <summary>
        /// The database assigns this value on insert (IsDbGenerated), so a new Feed left at 0 gets
        /// its real key only after the row is saved.
        /// </summary>
        [Column(Name = "ID", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return this.id; }
            set
            {
                // Equal values return without either call, so assigning 5 over a stored 5 does
                // nothing.
                if (this.id != value)
                {
                    this.SendPropertyChanging("ID");
                    this.id = value;
                    this.SendPropertyChanged("ID", value);
                }
            }
        }

         private int userId;
         [Column(Name = "UserID")]
         public int UserId
         {
             get { return this.userId; }
             set
             {
                 if (this.userId != value)
                 {
                     this.SendPropertyChanging("UserID");
                     this.userId = value;
                     this.SendPropertyChanged("UserID", value);
                 }
             }
         }

         private int cid;
         [Column(Name = "CID")]
         public int CId
         {
             get { return this.cid; }
             set
             {
                 if (this.cid != value)
                 {
                     this.SendPropertyChanging("CID");
                     this.cid = value;
                     this.SendPropertyChanged("CID", value);
                 }
             }
         }


         private int fromUserId;
         [Column(Name = "FromUserID")]
         public int FromUserId
         {
             get { return this.fromUserId; }
             set
             {
                 if (this.fromUserId != value)
                 {
                     this.SendPropertyChanging("FromUserID");
                     this.fromUserId = value;
                     this.SendPropertyChanged("FromUserID", value);
                 }
             }
         }

         private int category;
         [Column(Name = "Category")]
         public int Category
         {
             get { return this.category; }
             set
             {
                 if (this.category != value)
                 {
                     this.SendPropertyChanging("Category");
                     this.category = value;
                     this.SendPropertyChanged("Category", value);
                 }
             }
         }

        private int type;
        [Column(Name = "Type")]
        public int Type
        {
            get { return this.type; }
            set
            {
                if (this.type != value)
                {
                    this.SendPropertyChanging("Type");
                    this.type = value;
                    this.SendPropertyChanged("Type", value);
                }
            }
        }
        
        private string content;
        [Column(Name= "Content")]
        public string Content
        {
            get { return this.content; }
            set
            {
                // C# string != compares contents, so another string instance with the same text
                // makes no calls, while null and an empty string count as different.
                if (this.content != value)
                {
                    this.SendPropertyChanging("Content");
                    this.content = value;
                    this.SendPropertyChanged("Content", value);
                }
            }
        }

        private string fromUserTrueName;
        [Column(Name = "FromUserTrueName")]
        public string FromUserTrueName
        {
            get { return this.fromUserTrueName; }
            set
            {
                if (this.fromUserTrueName != value)
                {
                    this.SendPropertyChanging("FromUserTrueName");
                    this.fromUserTrueName = value;
                    this.SendPropertyChanged("FromUserTrueName", value);
                }
            }
        }

        private System.DateTime createDate;

        [Column(Name = "CreateDate")]
        public System.DateTime CreateDate
        {
            get { return this.createDate; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value one tick apart
                // counts as a change but the same instant with a different Kind does not.
                if (this.createDate != value)
                {
                    this.SendPropertyChanging("CreateDate");
                    this.createDate = value;
                    this.SendPropertyChanged("CreateDate", value);
                }
            }
        }

    }

}
