namespace ValmeDor.View
{
    /// <summary>
    /// The material sets (material databases) of the program.
    /// </summary>
    public class MaterialDatabaseListForm : ViewModelGridForm
    {
        public MaterialDatabaseListForm()
        {
            Text = "Material Databases";
            Grid.ReadOnly = true;
            Grid.DataSource = IocContainer.MaterialSetRepository.MaterialSets;
        }
    }
}
