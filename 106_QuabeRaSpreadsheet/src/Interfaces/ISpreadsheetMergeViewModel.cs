/*
 * Extends the spreadsheet view model so it can push its data source to an IMergeDesigner.
 */
using System;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Spreadsheet.Interfaces
{
    public interface ISpreadsheetMergeViewModel : ISpreadsheetViewModel, IDisposable
    {
        void SynchronizeDataSource(IMergeDesigner designer);
    }
}
