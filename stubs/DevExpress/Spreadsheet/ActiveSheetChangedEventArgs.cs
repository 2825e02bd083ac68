// Stand-in for DevExpress, which no registry serves: the sheets before and after the active sheet of a spreadsheet changed.
using System;

namespace DevExpress.Spreadsheet
{
    public class ActiveSheetChangedEventArgs : EventArgs
    {
        public ActiveSheetChangedEventArgs(string oldActiveSheetName, string newActiveSheetName)
        {
            OldActiveSheetName = oldActiveSheetName;
            NewActiveSheetName = newActiveSheetName;
        }

        public string OldActiveSheetName { get; }
        public string NewActiveSheetName { get; }
    }
}
