namespace ValmeDor.View
{
    /// <summary>
    /// The plant sites; the selected one's properties are edited beside the list.
    /// </summary>
    public class PlantSitesForm : ViewModelGridForm
    {
        public PlantSitesForm()
        {
            Text = "Plant Sites";
            Grid.DataSource = IocContainer.PlantRepository.PlantSites;
        }
    }
}
