// Stand-in for DevExpress, which no registry serves: the sheet about to be removed.
using System.ComponentModel;

namespace DevExpress.Spreadsheet
{
    public class SheetRemovingEventArgs : CancelEventArgs
    {
        public SheetRemovingEventArgs(string sheetName)
        {
            SheetName = sheetName;
        }

        public string SheetName { get; }
    }
}
