// Stand-in for DevExpress, which no registry serves: a tool tip of several items (a title, text); its text is the items' texts line by line.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public Collection<BaseToolTipItem> Items { get; } = new Collection<BaseToolTipItem>();

        public override string ToString() => string.Join("\n", Items.Select(i => i.Text));

        public DefaultBoolean AllowHtmlText { get; set; }
    }
}
