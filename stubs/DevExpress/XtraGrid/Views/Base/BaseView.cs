// Stand-in for DevExpress, which no registry serves: the base of the views a GridControl shows its data through.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        /// <summary>True while the view's grid is shown on screen.</summary>
        public bool IsVisible => GridControl != null && GridControl.Visible;

        public event System.Windows.Forms.MouseEventHandler MouseDown;
        public event System.Windows.Forms.MouseEventHandler MouseUp;
        public event System.Windows.Forms.MouseEventHandler MouseMove;

        /// <summary>The grid hands its mouse events to its main view.</summary>
        internal void RaiseMouseDown(System.Windows.Forms.MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(System.Windows.Forms.MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseMove(System.Windows.Forms.MouseEventArgs e) => MouseMove?.Invoke(this, e);

        /// <summary>The view's appearances.</summary>
        public DevExpress.Utils.BaseAppearanceCollection Appearance => AppearanceCore;

        protected virtual DevExpress.Utils.BaseAppearanceCollection AppearanceCore => null;

        /// <summary>Holds back layout changes until the matching EndUpdate.</summary>
        public virtual void BeginUpdate()
        {
        }

        public virtual void EndUpdate()
        {
        }

        /// <summary>Writes the view's rows to a file; a view without rows of its own writes nothing.</summary>
        public virtual void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options)
        {
        }

        public virtual void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options)
        {
        }

        public virtual void ExportToCsv(string filePath, DevExpress.XtraPrinting.CsvExportOptionsEx options)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The view's layout information; a view kind that keeps none gives null.</summary>
        public virtual DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo GetViewInfo() => null;
    }
}
