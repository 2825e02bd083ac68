/*
 * Persists a library entry: a DiagramImageObject extended with a category, a name and an
 * unlimited-length description, each set through SetPropertyValue so the change is tracked. The
 * constructors only pass the session through to DiagramImageObject.
 */
using DevExpress.Xpo;

namespace QuabeRa.Diagram.Core.BusinessObjects
{
    public class DiagramLibraryObject : DiagramImageObject
    {
        private string _Category;
        public string Category
        {
            get => _Category;
            set => SetPropertyValue(nameof(Category), ref _Category, value);
        }

        private string _Name;
        public string Name
        {
            get => _Name;
            set => SetPropertyValue(nameof(Name), ref _Name, value);
        }

        private string _Description;
        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get => _Description;
            set => SetPropertyValue(nameof(Description), ref _Description, value);
        }

        public DiagramLibraryObject() { }

        public DiagramLibraryObject(Session session) : base(session) { }
    }
}
