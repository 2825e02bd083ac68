// Stand-in for DevExpress, which no registry serves: the old and new name of a renamed sheet.
using System;

namespace DevExpress.Spreadsheet
{
    public class SheetRenamedEventArgs : EventArgs
    {
        public SheetRenamedEventArgs(string oldName, string newName)
        {
            OldName = oldName;
            NewName = newName;
        }

        public string OldName { get; }
        public string NewName { get; }
    }
}
