// Stand-in for DevExpress, which no registry serves: a navigation bar of buttons and tile categories; shown as a strip of
// WinForms buttons that raise the element clicks (a category's items drop down as a menu).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class TileNavPane : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        public TileNavPane()
        {
            Buttons = new NavButtonCollection(this);
            Controls.Add(strip);
        }

        public NavButtonCollection Buttons { get; }

        public List<TileNavCategory> Categories { get; } = new List<TileNavCategory>();

        public TileNavCategory DefaultCategory { get; } = new TileNavCategory();

        public event NavElementClickEventHandler ElementClick;

        internal void RaiseElementClick(NavElementEventArgs e) => ElementClick?.Invoke(this, e);

        public void HideDropDownWindow()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Rebuild();
        }

        internal void Rebuild()
        {
            strip.Controls.Clear();
            foreach (var button in Buttons.Where(b => b.Visible))
            {
                var shown = new Button { Text = button.Caption ?? button.Name, AutoSize = true, Tag = button };
                if (button is TileNavCategory category && category.Items.Count > 0)
                {
                    var menu = new ContextMenuStrip();
                    foreach (var item in category.Items)
                    {
                        item.Pane = this;
                        menu.Items.Add(item.Caption ?? item.Name, null, (s, e) => item.PerformClick());
                    }
                    shown.Click += (s, e) => menu.Show(shown, 0, shown.Height);
                }
                else
                {
                    shown.Click += (s, e) => button.PerformClick();
                }
                strip.Controls.Add(shown);
            }
        }

        public class NavButtonCollection : Collection<NavButton>
        {
            private readonly TileNavPane pane;

            internal NavButtonCollection(TileNavPane pane)
            {
                this.pane = pane;
            }

            protected override void InsertItem(int index, NavButton item)
            {
                item.Pane = pane;
                if (item is TileNavCategory category)
                    foreach (var sub in category.Items)
                        sub.Pane = pane;
                base.InsertItem(index, item);
            }
        }
    }
}
