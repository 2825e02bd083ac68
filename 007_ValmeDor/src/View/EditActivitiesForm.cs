using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The fabrication activities of an exchanger as entered, for editing.
    /// </summary>
    public class EditActivitiesForm : ViewModelGridForm, INavigatableForm
    {
        public EditActivitiesForm(ExchViewModel exchViewModel)
        {
            ExchId = exchViewModel.Id;
            Text = "Fabrication Activities - " + exchViewModel.ItemAndOption;
            Grid.DataSource = exchViewModel.FabricationActivityInput;
        }

        public string ExchId { get; set; }
    }
}
