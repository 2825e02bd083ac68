// Stand-in for DevExpress, which no registry serves: a view model that has a parent view model.
namespace DevExpress.Mvvm
{
    public interface ISupportParentViewModel
    {
        object ParentViewModel { get; set; }
    }
}
