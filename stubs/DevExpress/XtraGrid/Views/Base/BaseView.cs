// Stand-in for DevExpress, which no registry serves: the base of the views a GridControl shows its data through.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        public event System.Windows.Forms.MouseEventHandler MouseDown;
        public event System.Windows.Forms.MouseEventHandler MouseUp;
        public event System.Windows.Forms.MouseEventHandler MouseMove;

        /// <summary>The grid hands its mouse events to its main view.</summary>
        internal void RaiseMouseDown(System.Windows.Forms.MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(System.Windows.Forms.MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseMove(System.Windows.Forms.MouseEventArgs e) => MouseMove?.Invoke(this, e);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
