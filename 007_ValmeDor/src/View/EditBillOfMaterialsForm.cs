using ValmeDor.MiddleTier;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The parts of an exchanger as entered, its bill of materials, for editing; Run Calculations
    /// recalculates the exchanger.
    /// </summary>
    public class EditBillOfMaterialsForm : ViewModelGridForm, INavigatableForm
    {
        public EditBillOfMaterialsForm(ExchViewModel exchViewModel, ProjectController projectController)
        {
            ExchId = exchViewModel.Id;
            Text = "Bill of Materials - " + exchViewModel.ItemAndOption;
            Grid.DataSource = exchViewModel.PartsInput;
            AddButton("Run Calculations", (s, e) => projectController.RunCalcs(exchViewModel));
        }

        public string ExchId { get; set; }
    }
}
