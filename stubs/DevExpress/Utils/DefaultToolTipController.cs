// Stand-in for DevExpress, which no registry serves: the tool tips of a form's controls; it keeps each control's settings.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class DefaultToolTipController : Component
    {
        readonly Dictionary<Control, DefaultBoolean> allowHtmlText = new Dictionary<Control, DefaultBoolean>();

        public DefaultToolTipController()
        {
        }

        public DefaultToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        public void SetAllowHtmlText(Control control, DefaultBoolean value) => allowHtmlText[control] = value;
        public ToolTipController DefaultController { get; } = new ToolTipController();
    }
}
