using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The lining of a vessel's shell.
    /// </summary>
    public class VesselLiningForm : XtraForm
    {
        public VesselLiningForm(VesselViewModel vesselViewModel)
        {
            Text = "Lining";
            StartPosition = FormStartPosition.CenterParent;
            Width = 520;
            Height = 200;
            var shellLiningUserControl = new LiningUserControl { Dock = DockStyle.Top };
            Controls.Add(shellLiningUserControl);
            shellLiningUserControl.BindData("Shell Lining", nameof(VesselViewModel.ShellCladMaterial), vesselViewModel.ShellLiningViewModel, vesselViewModel);
        }
    }
}
