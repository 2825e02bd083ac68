// Stand-in for DevExpress, which no registry serves: two panels with a splitter between them, on the WinForms SplitContainer; SplitterPosition is the splitter distance, PanelVisibility collapses a panel.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : SplitContainer, System.ComponentModel.ISupportInitialize
    {
        SplitPanelVisibility panelVisibility = SplitPanelVisibility.Both;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { if (value > 0) SplitterDistance = value; }
        }

        /// <summary>True puts the panels side by side (a vertical splitter).</summary>
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set
            {
                panelVisibility = value;
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1
                    : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
            }
        }

        private SplitGroupPanel panel1, panel2;

        /// <summary>The panels' content area: a SplitGroupPanel filling each WinForms split panel.</summary>
        public new SplitGroupPanel Panel1
        {
            get
            {
                if (panel1 == null) { panel1 = new SplitGroupPanel(this, true); base.Panel1.Controls.Add(panel1); }
                return panel1;
            }
        }

        public new SplitGroupPanel Panel2
        {
            get
            {
                if (panel2 == null) { panel2 = new SplitGroupPanel(this, false); base.Panel2.Controls.Add(panel2); }
                return panel2;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
        public bool Collapsed { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowSplitGlyph { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();

        DevExpress.XtraEditors.Controls.BorderStyles borderStyle;

        /// <summary>The border as the WinForms container's: none for NoBorder, a single line otherwise.</summary>
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }
}
