// Stand-in for DevExpress, which no registry serves: the settings of a list view in the application model.
namespace DevExpress.ExpressApp.Model
{
    public interface IModelListView
    {
        CollectionSourceDataAccessMode DataAccessMode { get; set; }
    }
}
