using System.Windows.Forms;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The operating cases the tubesheet code calculation checks, for editing.
    /// </summary>
    public class OperatingConditionsForm : ViewModelGridForm
    {
        public OperatingConditionsForm(ShellTubeViewModel shellTubeViewModel)
        {
            Text = "Operating Conditions";
            Grid.DataSource = shellTubeViewModel.TubesheetCodeCalcViewModel?.OperatingConditions;
        }

        public DialogResult ShowDialogInParent(IWin32Window owner) => ShowDialog(owner);
    }
}
