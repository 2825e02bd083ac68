// Stand-in for DevExpress, which no registry serves: a tab control on the WinForms TabControl; SelectedTabPage is its selected page, ShowTabHeader hides the headers, HeaderLocation is the alignment of the tabs, headers at a side with horizontal text are drawn across.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, IXtraTab, System.ComponentModel.ISupportInitialize
    {
        /// <summary>Space around the pages, kept as set (the WinForms tab control's Padding is a point).</summary>
        public new System.Windows.Forms.Padding Padding { get; set; }

        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        TabHeaderLocation headerLocation;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public string PaintStyleName { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }

        /// <summary>False hides the headers (the pages are then chosen by code).</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    base.Appearance = TabAppearance.FlatButtons;
                    ItemSize = new Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
            }
        }

        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set
            {
                headerLocation = value;
                Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left
                    : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
            }
        }

        public void BeginInit() { }
        public void EndInit() => FitSideHeaders();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            FitSideHeaders();
        }

        /// <summary>Headers at a side with horizontal text (HeaderOrientation Horizontal) are a line high each and as wide
        /// as the widest caption, their text drawn across.</summary>
        void FitSideHeaders()
        {
            if (HeaderOrientation != TabOrientation.Horizontal || (Alignment != TabAlignment.Left && Alignment != TabAlignment.Right)
                || showTabHeader == DefaultBoolean.False) return;
            SizeMode = TabSizeMode.Fixed;
            DrawMode = TabDrawMode.OwnerDrawFixed;
            int width = 0;
            foreach (TabPage page in TabPages) width = System.Math.Max(width, TextRenderer.MeasureText(page.Text, Font).Width + 12);
            // At a side, the item's width runs along the edge and its height across it.
            ItemSize = new Size(Font.Height + 8, width);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= 0 && e.Index < TabPages.Count)
                TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            base.OnDrawItem(e);
        }

        private XtraTabPage previousPage;

        /// <summary>Raised after another page is selected, with it and the page before.</summary>
        public event TabPageChangedEventHandler SelectedPageChanged;
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public int TabPageWidth { get; set; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previousPage, page));
            previousPage = page;
        }

        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        /// <summary>Which header buttons show; kept as set.</summary>
        public TabButtons HeaderButtons { get; set; }
        /// <summary>Whether headers wrap onto several lines; kept as set.</summary>
        public DefaultBoolean MultiLine { get; set; }

        public object Images { get; set; }
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }
}
