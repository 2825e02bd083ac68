// Stand-in for DevExpress, which no registry serves: the stored record of one persistent class (its type and assembly name).
namespace DevExpress.Xpo
{
    public class XPObjectType : XPBaseObject
    {
        private int oid;
        private string typeName;
        private string assemblyName;

        public XPObjectType(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int Oid
        {
            get { return oid; }
            set { SetPropertyValue("Oid", ref oid, value); }
        }

        public string TypeName
        {
            get { return typeName; }
            set { SetPropertyValue("TypeName", ref typeName, value); }
        }

        public string AssemblyName
        {
            get { return assemblyName; }
            set { SetPropertyValue("AssemblyName", ref assemblyName, value); }
        }
    }
}
