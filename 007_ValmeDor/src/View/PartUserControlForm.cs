using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// A dialog with the editor of one part, such as a floating head's gasket or bolting.
    /// </summary>
    public class PartUserControlForm : XtraForm
    {
        public PartUserControlForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Width = 500;
            Height = 600;
        }

        public void Show(PartViewModel partViewModel, ExchViewModel exchViewModel)
        {
            Text = partViewModel?.Name;
            var control = PartUserControl.GetNewPartUserControl(partViewModel, exchViewModel);
            control.BindData(partViewModel, exchViewModel);
            Controls.AddWithDockStyleFill(control);
            ShowDialog();
        }
    }
}
