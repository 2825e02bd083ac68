// Stand-in for DevExpress, which no registry serves: a row about to be posted; Valid = false keeps it open with ErrorText.
namespace DevExpress.XtraGrid.Views.Base
{
    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row)
        {
        }

        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
}
