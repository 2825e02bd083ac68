// Stand-in for DevExpress, which no registry serves: how cells beside deleted ones move (scripts name the member).
namespace DevExpress.Spreadsheet
{
    public enum DeleteMode
    {
        ShiftCellsUp,
        ShiftCellsLeft,
        EntireRow,
        EntireColumn
    }
}
