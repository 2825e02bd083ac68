// Stand-in for DevExpress, which no registry serves: a link about to be opened by a hyperlink editor; Handled stops the editor from starting it.
namespace DevExpress.XtraEditors.Controls
{
    public class OpenLinkEventArgs : System.EventArgs
    {
        public OpenLinkEventArgs(object editValue)
        {
            EditValue = editValue;
        }

        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}
