// Stand-in for DevExpress, which no registry serves: what a copy of cells takes from its source (scripts name the member).
using System;

namespace DevExpress.Spreadsheet
{
    [Flags]
    public enum PasteSpecial
    {
        Values = 1,
        Formulas = 2,
        Formats = 4,
        Comments = 8,
        All = Values | Formulas | Formats | Comments
    }
}
