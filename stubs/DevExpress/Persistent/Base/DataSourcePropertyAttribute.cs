// Stand-in for DevExpress, which no registry serves: the member whose list a lookup editor offers.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class DataSourcePropertyAttribute : Attribute
    {
        public DataSourcePropertyAttribute(string dataSourceProperty)
        {
        }
    }
}
