// Stand-in for DevExpress, which no registry serves: an item of a context menu; Click runs its handler.
using System;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem()
        {
        }

        public DXMenuItem(string caption, EventHandler click = null)
        {
            Caption = caption;
            if (click != null) Click += click;
        }

        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public System.Drawing.Image Image { get; set; }

        public event EventHandler Click;

        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        /// <summary>Runs the item's Click handlers, as choosing it does.</summary>
        public void GenerateClickEvent() => PerformClick();
    }
}
