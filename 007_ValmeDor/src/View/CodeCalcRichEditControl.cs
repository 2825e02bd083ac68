using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace ValmeDor.View
{
    /// <summary>
    /// Shows a code-calculation report, read only.
    /// </summary>
    public class CodeCalcRichEditControl : XtraUserControl
    {
        public RichEditControl richEditControl1;

        public CodeCalcRichEditControl()
        {
            InitializeComponent();
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void InitializeComponent()
        {
            if (richEditControl1 != null)
                return;
            richEditControl1 = new RichEditControl { Dock = DockStyle.Fill, ReadOnly = true, BorderStyle = BorderStyle.None };
            Controls.Add(richEditControl1);
        }
    }
}
