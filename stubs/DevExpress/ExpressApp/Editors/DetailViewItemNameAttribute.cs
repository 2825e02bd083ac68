// Stand-in for DevExpress, which no registry serves: the name under which a detail view item of the old API is registered.
using System;

namespace DevExpress.ExpressApp.Editors
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DetailViewItemNameAttribute : Attribute
    {
        public DetailViewItemNameAttribute(string name)
        {
        }
    }
}
