// Stand-in for DevExpress, which no registry serves: gives a worksheet's range by its A1 reference ("B2", "A1:C3").
namespace DevExpress.Spreadsheet
{
    public interface IRangeProvider
    {
        CellRange this[string reference] { get; }
    }
}
