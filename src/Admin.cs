/*
 * Maps one row of the Admin table onto an entity whose five column properties share one setter
 * pattern. Each setter skips if the value is unchanged, calls the partial Changing hook, notifies
 * the base Entity through SendPropertyChanging, stores the field, passes the property name and new
 * value to SendPropertyChanged, then calls the Changed hook. Because of the equality guard,
 * assigning an equal value raises no notifications and runs no hooks.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using RenneDor.Ezsocio.Core.DataEntity;

namespace RenneDor.Ezsocio.DataEntities
{
    [Table(Name = "Admin")]
    public partial class Admin : Entity
    {
        #region Private fields

        private int _id;
        private string _email;
        private string _password;
        private int _status;
        private int _roletype;

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// Optional hooks for other parts of this partial class; when no part supplies a body,
        /// calls to them are removed and the setters only notify and store.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
        partial void OnStatusChanging(int value);
        partial void OnStatusChanged();
        partial void OnRoleTypeChanging(int value);
        partial void OnRoleTypeChanged();

        #endregion
      
        #region Public properties

        /// <summary>
        /// No Storage is named here, unlike the other columns, so LINQ to SQL reads and writes ID
        /// through this property, setter included, when it loads rows; the database generates the
        /// value on insert.
        /// </summary>
        [Column(Name = "ID", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    OnIDChanging(value);
                    SendPropertyChanging("ID");
                    _id = value;
                    SendPropertyChanged("ID", value);
                    OnIDChanged();
                }
            }
        }

        [Column(Name = "Email", Storage = "_email")]
        public string Email
        {
            get { return _email; }
            set
            {
                // String != compares contents, so reassigning an equal string held in a different
                // instance still counts as no change.
                if (_email != value)
                {
                    OnEmailChanging(value);
                    SendPropertyChanging("Email");
                    _email = value;
                    SendPropertyChanged("Email", _email);
                    OnEmailChanged();
                }
            }
        }

        [Column(Name = "Password", Storage = "_password")]
        public string Password
        {
            get { return _password; }
            set
            {
                if (_password != value)
                {
                    OnPasswordChanging(value);
                    SendPropertyChanging("Password");
                    _password = value;
                    SendPropertyChanged("Password", _password);
                    OnPasswordChanged();
                }
            }
        }

        [Column(Name = "Status", Storage = "_status")]
        public int Status
        {
            get { return _status; }
            set
            {
                // Status and RoleType are plain ints with no range check; any value is stored and
                // passed on to the notifications.
                if (_status != value)
                {
                    OnStatusChanging(value);
                    SendPropertyChanging("Status");
                    _status = value;
                    SendPropertyChanged("Status", _status);
                    OnStatusChanged();
                }
            }
        }

        [Column(Name = "RoleType", Storage = "_roletype")]
        public int RoleType
        {
            get { return _roletype; }
            set
            {
                if (_roletype != value)
                {
                    OnRoleTypeChanging(value);
                    SendPropertyChanging("RoleType");
                    _roletype = value;
                    SendPropertyChanged("RoleType", _roletype);
                    OnRoleTypeChanged();
                }
            }
        }

        #endregion
        
    }
}
