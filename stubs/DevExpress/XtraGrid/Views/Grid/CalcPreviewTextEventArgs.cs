// Stand-in for DevExpress, which no registry serves: asks for the preview text shown under a row.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class CalcPreviewTextEventArgs : System.EventArgs
    {
        public CalcPreviewTextEventArgs(int rowHandle, string previewText)
        {
            RowHandle = rowHandle;
            PreviewText = previewText;
        }

        public int RowHandle { get; }
        public string PreviewText { get; set; }
    }

    public delegate void CalcPreviewTextEventHandler(object sender, CalcPreviewTextEventArgs e);
}
