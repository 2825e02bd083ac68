// Stand-in for DevExpress, which no registry serves: the icon of a form; setting it sets the WinForms form's icon.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        private readonly Form form;

        public FormIconOptions(Form form)
        {
            this.form = form;
        }

        public Icon Icon
        {
            get { return form.Icon; }
            set { form.Icon = value; }
        }

        public bool ShowIcon
        {
            get { return form.ShowIcon; }
            set { form.ShowIcon = value; }
        }
    }
}
