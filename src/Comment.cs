/*
 * Maps one row of the Comment table to an object for LINQ to SQL, with one property per column
 * plus an unmapped list that can hold reply comments of the same type. Each column setter checks
 * for inequality first, so SendPropertyChanging and SendPropertyChanged from the Entity base class
 * run only when the value actually changes. Both calls carry the database column name rather than
 * the property name. No association attributes are present, so UserId and CId are plain numbers
 * here, and nothing loads a related object.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
    /// <summary>
    /// 点评
    /// </summary>
    [Table(Name = "Comment")]
    public class Comment : Entity
    {
        /// <summary>
        /// The Column attributes give no Storage, so LINQ to SQL reads and writes these fields
        /// through the public properties. Loading a row therefore also runs each setter's change
        /// calls.
        /// </summary>
        private int id;
        private int userId;
        private int cid;
        private string userTrueName;
        private string roleName;
        private string cidType;
        private string content;
        private DateTime createTime;

        /// <summary>
        /// 评论回复
        /// </summary>
        private List<Comment> commentReply;

        /// <summary>
        /// ID is generated by the database, so LINQ to SQL leaves it out of inserts, and a value
        /// set before submit is not what gets stored.
        /// </summary>
        [Column(Name = "ID", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return id; }
            set
            {
                if ((id != value))
                {
                    this.SendPropertyChanging("ID");
                    this.id = value;
                    this.SendPropertyChanged("ID", value);
                }
            }
        }

        [Column(Name = "UserID")]
        public int UserId
        {
            get { return userId; }
            set
            {
                if ((userId != value))
                {
                    this.SendPropertyChanging("UserID");
                    this.userId = value;
                    this.SendPropertyChanged("UserID", value);
                }
            }
        }

        [Column(Name = "CID")]
        public int CId
        {
            get { return cid; }
            set
            {
                if ((cid != value))
                {
                    this.SendPropertyChanging("CID");
                    this.cid = value;
                    this.SendPropertyChanged("CID", value);
                }
            }
        }

        [Column(Name = "CIDType")]
        public string CIdType
        {
            get { return cidType; }
            set
            {
                if ((cidType != value))
                {
                    this.SendPropertyChanging("CIDType");
                    this.cidType = value;
                    this.SendPropertyChanged("CIDType", value);
                }
            }
        }

        /// <summary>
        /// The notification name is the column spelling UserTruename, not the property name. This
        /// matters to any handler that matches on names.
        /// </summary>
        [Column(Name = "UserTruename")]
        public string UserTrueName
        {
            get { return userTrueName; }
            set
            {
                if ((userTrueName != value))
                {
                    this.SendPropertyChanging("UserTruename");
                    this.userTrueName = value;
                    this.SendPropertyChanged("UserTruename", value);
                }
            }
        }

        [Column(Name = "RoleName")]
        public string RoleName
        {
            get { return roleName; }
            set
            {
                if ((roleName != value))
                {
                    this.SendPropertyChanging("RoleName");
                    this.roleName = value;
                    this.SendPropertyChanged("RoleName", value);
                }
            }
        }

        [Column(Name = "Content")]
        public string Content
        {
            get { return content; }
            set
            {
                if ((content != value))
                {
                    this.SendPropertyChanging("Content");
                    this.content = value;
                    this.SendPropertyChanged("Content", value);
                }
            }
        }

        /// <summary>
        /// CreateTime is a non-nullable DateTime, so a comment that never sets it holds
        /// DateTime.MinValue.
        /// </summary>
        [Column(Name = "CreateTime")]
        public DateTime CreateTime
        {
            get { return createTime; }
            set
            {
                if ((createTime != value))
                {
                    this.SendPropertyChanging("CreateTime");
                    this.createTime = value;
                    this.SendPropertyChanged("CreateTime", value);
                }
            }
        }

        /// <summary>
        /// This property has no Column or Association attribute, so the mapping never loads or
        /// saves it. It stays null until code assigns it, and its setter makes no change calls.
        /// </summary>
        public List<Comment> CommentReply
        {
            get { return commentReply; }
            set { commentReply = value; }
        }


    }
}
