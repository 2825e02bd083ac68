// Stand-in for DevExpress, which no registry serves: a user of the old security system: a person with a user name, a password
// (kept as a salted hash) and roles.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class User : Person
    {
        private string userName;
        private string storedPassword;

        public User(Session session)
            : base(session)
        {
        }

        public string UserName
        {
            get { return userName; }
            set { SetPropertyValue("UserName", ref userName, value); }
        }

        /// <summary>The password's salt and SHA-256 hash; empty for no password.</summary>
        [System.ComponentModel.Browsable(false), Size(SizeAttribute.Unlimited)]
        public string StoredPassword
        {
            get { return storedPassword; }
            set { SetPropertyValue("StoredPassword", ref storedPassword, value); }
        }

        public void SetPassword(string password)
        {
            string salt = System.Guid.NewGuid().ToString("N");
            StoredPassword = string.IsNullOrEmpty(password) ? null : salt + ";" + Hash(salt, password);
        }

        /// <summary>True when the password is the user's; a user without one is matched by an empty password.</summary>
        public bool ComparePassword(string password)
        {
            if (string.IsNullOrEmpty(StoredPassword))
                return string.IsNullOrEmpty(password);
            string[] parts = StoredPassword.Split(';');
            return password != null && parts[1] == Hash(parts[0], password);
        }

        private static string Hash(string salt, string password)
        {
            using (var sha = System.Security.Cryptography.SHA256.Create())
                return System.Convert.ToBase64String(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(salt + password)));
        }

        [Association("User-Role")]
        public XPCollection<Role> Roles
        {
            get { return GetCollection<Role>("Roles"); }
        }
    }
}
