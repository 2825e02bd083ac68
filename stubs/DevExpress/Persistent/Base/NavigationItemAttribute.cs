// Stand-in for DevExpress, which no registry serves: puts a class in the navigation, under a group.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = true)]
    public sealed class NavigationItemAttribute : Attribute
    {
        public NavigationItemAttribute()
        {
        }

        public NavigationItemAttribute(string groupName)
        {
            GroupName = groupName;
        }

        public string GroupName { get; }
    }
}
