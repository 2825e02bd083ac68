// Stand-in for DevExpress, which no registry serves: asks for the text a popup container editor shows for its value.
namespace DevExpress.XtraEditors.Controls
{
    public class QueryDisplayTextEventArgs : System.EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText)
        {
            EditValue = editValue;
            DisplayText = displayText;
        }

        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
}
