// Stand-in for DevExpress, which no registry serves: a list box, on the WinForms ListBox; it draws its items itself and lets DrawItem handlers draw them instead.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : ListBox, System.ComponentModel.ISupportInitialize
    {
        public ListBoxControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool ItemAutoHeight { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public HotTrackSelectMode HotTrackSelectMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public new event ListBoxDrawItemEventHandler DrawItem;

        public string GetItemText(int index) => index >= 0 && index < Items.Count ? GetItemText(Items[index]) : "";

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count) return;
            var appearance = new AppearanceObject { Font = e.Font, ForeColor = e.ForeColor, BackColor = e.BackColor };
            var args = new ListBoxDrawItemEventArgs(new GraphicsCache(e.Graphics), appearance, e.Bounds, Items[e.Index], e.Index, e.State);
            DrawItem?.Invoke(this, args);
            if (args.Handled) return;
            e.DrawBackground();
            using (var brush = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(GetItemText(e.Index), e.Font, brush, e.Bounds);
            if (ShowFocusRect) e.DrawFocusRectangle();
        }
        public string ToolTip { get; set; }

        public bool IncrementalSearch { get; set; }


        /// <summary>The DevExpress border style; the list draws the WinForms border that matches it.</summary>
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        private DevExpress.XtraEditors.Controls.BorderStyles borderStyle;
    }
}
