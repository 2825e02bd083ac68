using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The installation items of an exchanger as entered, for editing.
    /// </summary>
    public class InstallationItemsInputForm : ViewModelGridForm, INavigatableForm
    {
        public InstallationItemsInputForm(ExchViewModel exchViewModel)
        {
            ExchId = exchViewModel.Id;
            Text = "Installation Items - " + exchViewModel.ItemAndOption;
            Grid.DataSource = exchViewModel.InstallationItemsInput;
        }

        public string ExchId { get; set; }
    }
}
