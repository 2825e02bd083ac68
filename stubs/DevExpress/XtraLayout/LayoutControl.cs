// Stand-in for DevExpress, which no registry serves: a panel whose controls stay where the designer placed them; it writes the caption of each item of its root
// group (and of the groups inside it) to the left of the item's control.
using System.Linq;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, IStyleController, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public bool AllowCustomizationMenu { get; set; } = true;
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        /// <summary>Items taken out of the layout, shown only in its customization form.</summary>
        public LayoutGroupItemCollection HiddenItems { get; } = new LayoutGroupItemCollection();

        /// <summary>
        /// A saved layout: the stand-in keeps its items where the designer placed them, so the stream
        /// is read to its end and its content left unused.
        /// </summary>
        public void RestoreLayoutFromStream(System.IO.Stream stream)
        {
            stream.CopyTo(System.IO.Stream.Null);
        }
        public LayoutControlGroup Root { get; set; }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        /// <summary>All items of the layout, those of inner groups included.</summary>
        public System.Collections.Generic.List<BaseLayoutItem> Items
        {
            get
            {
                var items = new System.Collections.Generic.List<BaseLayoutItem>();
                if (Root != null)
                    Collect(Root, items);
                return items;
            }
        }

        /// <summary>Raised with the item as sender when an item is added.</summary>
        public event EventHandler ItemAdded;

        /// <summary>Adds an item with the control below the last one, its caption on its left.</summary>
        public LayoutControlItem AddItem(string text, Control control)
        {
            if (Root == null)
                Root = new LayoutControlGroup();
            int top = 4 + Root.Items.OfType<LayoutControlItem>().Count() * 28;
            control.SetBounds(130, top, System.Math.Max(200, Width - 140), control.Height > 0 && control.Height < 200 ? control.Height : 24);
            control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(control);
            var item = new LayoutControlItem { Text = text, Control = control, Location = new Point(0, top) };
            Root.Items.Add(item);
            ItemAdded?.Invoke(item, EventArgs.Empty);
            Invalidate();
            return item;
        }

        private static void Collect(LayoutControlGroup group, System.Collections.Generic.List<BaseLayoutItem> items)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                items.Add(item);
                if (item is LayoutControlGroup inner)
                    Collect(inner, items);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root != null)
                PaintCaptions(Root, e.Graphics);
        }

        private void PaintCaptions(LayoutControlGroup group, Graphics graphics)
        {
            foreach (var item in group.Items)
            {
                if (item is LayoutControlGroup inner)
                    PaintCaptions(inner, graphics);
                else if (item is LayoutControlItem controlItem && controlItem.Control != null && controlItem.TextVisible && !string.IsNullOrEmpty(controlItem.Text))
                {
                    var font = controlItem.AppearanceItemCaption.Font;
                    var size = graphics.MeasureString(controlItem.Text, font);
                    var control = controlItem.Control.Bounds;
                    var at = control.Left - size.Width - 4 >= 0
                        ? new PointF(control.Left - size.Width - 4, control.Top + (control.Height - size.Height) / 2)
                        : new PointF(control.Left, control.Top - size.Height - 2);
                    using (var brush = new SolidBrush(ForeColor))
                        graphics.DrawString(controlItem.Text, font, brush, at);
                }
            }
        }

        public bool AllowCustomization { get; set; } = true;
    }
}
