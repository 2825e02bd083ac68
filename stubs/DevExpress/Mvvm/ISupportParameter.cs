// Stand-in for DevExpress, which no registry serves: a view model that takes a parameter.
namespace DevExpress.Mvvm
{
    public interface ISupportParameter
    {
        object Parameter { get; set; }
    }
}
