// Stand-in for DevExpress, which no registry serves: a user of the old security system: a person with a user name and roles.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class User : Person
    {
        private string userName;

        public User(Session session)
            : base(session)
        {
        }

        public string UserName
        {
            get { return userName; }
            set { SetPropertyValue("UserName", ref userName, value); }
        }

        [Association("User-Role")]
        public XPCollection<Role> Roles
        {
            get { return GetCollection<Role>("Roles"); }
        }
    }
}
