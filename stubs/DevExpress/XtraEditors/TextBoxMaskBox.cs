// Stand-in for DevExpress, which no registry serves: the text box of an editor that the value is typed into; the editors here are that text box themselves.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TextBoxMaskBox : TextBox
    {
        public string MaskBoxText => Text;
    }
}
