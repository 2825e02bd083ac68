/*
 * Declares a module object that holds spreadsheet content as a byte array, plus a save file
 * location string.
 */
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Attributes;

namespace QuabeRa.Office.Spreadsheet.Interfaces
{
    public interface ISpreadsheetObject : IModuleObject
    {
        byte[] Content { get; set; }
        string SaveFileLocation { get; set; }
    }
}
