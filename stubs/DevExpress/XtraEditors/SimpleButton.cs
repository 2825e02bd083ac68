// Stand-in for DevExpress, which no registry serves: a WinForms Button that keeps its appearances and style.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        private bool _allowFocus = true;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public SimpleButtonImageOptions ImageOptions { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; } = DefaultBoolean.Default;

        /// <summary>
        /// A button that may not take the focus is clicked without leaving the focused control.
        /// </summary>
        public bool AllowFocus
        {
            get { return _allowFocus; }
            set
            {
                _allowFocus = value;
                SetStyle(ControlStyles.Selectable, value);
            }
        }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
    }
}
