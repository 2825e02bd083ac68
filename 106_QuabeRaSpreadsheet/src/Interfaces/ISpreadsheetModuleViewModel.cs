/*
 * Module view-model contract for a spreadsheet that exposes the workbook bytes as settable Content
 * and raises property change notifications.
 */
using System.ComponentModel;

using DevExpress.Spreadsheet;

using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Spreadsheet.Interfaces
{
    public interface ISpreadsheetModuleViewModel : IModuleDetailViewModel, IModuleViewModel, INotifyPropertyChanged
    {
        byte[] Content { get; set; }
    }
}
