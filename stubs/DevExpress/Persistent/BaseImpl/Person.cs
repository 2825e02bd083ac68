// Stand-in for DevExpress, which no registry serves: a person: first and last name.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class Person : BaseObject
    {
        private string firstName;
        private string lastName;

        public Person(Session session)
            : base(session)
        {
        }

        public string FirstName
        {
            get { return firstName; }
            set { SetPropertyValue("FirstName", ref firstName, value); }
        }

        public string LastName
        {
            get { return lastName; }
            set { SetPropertyValue("LastName", ref lastName, value); }
        }
    }
}
