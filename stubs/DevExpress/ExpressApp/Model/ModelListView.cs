// Stand-in for DevExpress, which no registry serves: the application-model settings of one list view.
namespace DevExpress.ExpressApp.Model
{
    public class ModelListView : IModelListView
    {
        public CollectionSourceDataAccessMode DataAccessMode { get; set; }
    }
}
