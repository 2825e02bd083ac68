// Stand-in for DevExpress, which no registry serves: a tab of a tab form; its ContentContainer fills the form while the tab is selected.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class TabFormPage : Component
    {
        string text;
        Control contentContainer;

        public string Text
        {
            get { return text; }
            set { text = value; Owner?.UpdatePage(this); }
        }

        public Image Image { get; set; }
        public ImageUri ImageUri { get; } = new ImageUri();
        public DefaultBoolean ShowCloseButton { get; set; } = DefaultBoolean.Default;

        /// <summary>The tab strip that holds the page; null until it is added.</summary>
        public TabFormControl Owner { get; internal set; }

        public Control ContentContainer
        {
            get { return contentContainer; }
            set
            {
                var old = contentContainer;
                contentContainer = value;
                Owner?.ContentChanged(this, old);
            }
        }
    }
}
