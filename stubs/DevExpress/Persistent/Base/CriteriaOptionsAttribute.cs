// Stand-in for DevExpress, which no registry serves: the member that names the type a criteria property filters.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class CriteriaOptionsAttribute : Attribute
    {
        public CriteriaOptionsAttribute(string objectTypeMemberName)
        {
        }
    }
}
