// Stand-in for DevExpress, which no registry serves: a named cell style; applied to a cell, Normal puts back the workbook's default formatting.
namespace DevExpress.Spreadsheet
{
    public class Style
    {
        internal Style(BuiltInStyleId id)
        {
            Id = id;
        }

        internal BuiltInStyleId Id { get; }

        public string Name => Id.ToString();
    }
}
