/*
 * A spreadsheet view model that can push its data source into a merge designer.
 */
using System;
using System.ComponentModel;

namespace QuabeRa.Spreadsheet.Interfaces
{
    public interface ISpreadsheetMergeViewModel : ISpreadsheetViewModel, IDisposable, INotifyPropertyChanged
    {
        void SynchronizeDataSource(ISpreadsheetMergeDesigner designer);
    }
}
