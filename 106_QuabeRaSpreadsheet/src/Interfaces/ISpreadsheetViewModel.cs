/*
 * Contract for a spreadsheet view model working in an IObjectSpace. It loads a workbook, exposes
 * its data, and offers save, delete, edit, new, a close check, a name and a save-needed flag.
 */
using System;

using DevExpress.ExpressApp;
using DevExpress.Spreadsheet;

namespace QuabeRa.Spreadsheet.Interfaces
{
    public interface ISpreadsheetViewModel : IDisposable
    {
        IObjectSpace ObjectSpace { get; }
        object SpreadsheetData { get; }
        void Load(IWorkbook document);
        void Save();
        void Delete();
        void Edit();
        void New();
        bool QueryCanClose();
        string GetName();
        bool NeedSave { get; }
    }
}
