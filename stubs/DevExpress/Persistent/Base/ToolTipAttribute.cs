// Stand-in for DevExpress, which no registry serves: the tool tip a view shows for a class or member.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class ToolTipAttribute : Attribute
    {
        public ToolTipAttribute(string toolTip)
            : this(toolTip, null, ToolTipIconType.None)
        {
        }

        public ToolTipAttribute(string toolTip, string toolTipTitle)
            : this(toolTip, toolTipTitle, ToolTipIconType.None)
        {
        }

        public ToolTipAttribute(string toolTip, string toolTipTitle, ToolTipIconType toolTipIconType)
        {
        }
    }
}
