/*
 * Extends the spreadsheet object contract with a settable Type held in DataObject.
 */
using System;

namespace QuabeRa.Office.Spreadsheet.Interfaces
{
    public interface ISpreadsheetMergeObject : ISpreadsheetObject
    {
        Type DataObject { get; set; }
    }
}
