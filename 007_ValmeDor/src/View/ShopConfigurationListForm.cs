namespace ValmeDor.View
{
    /// <summary>
    /// The stored shop configurations; edits are saved when the form closes.
    /// </summary>
    public class ShopConfigurationListForm : ViewModelGridForm
    {
        public ShopConfigurationListForm()
        {
            Text = "Shop Configurations";
            Grid.DataSource = IocContainer.ShopConfigurations;
            FormClosed += (s, e) => IocContainer.ShopConfigurationRepository.SaveToDisk();
        }
    }
}
