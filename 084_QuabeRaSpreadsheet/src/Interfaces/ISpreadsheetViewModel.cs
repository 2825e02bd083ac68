/*
 * The contract that the spreadsheet commands drive. It covers loading, new and open, the raw
 * Content bytes, and separate note and link features, each with a presence check, a clear
 * operation and a WinForms control.
 */
using DevExpress.Spreadsheet;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeRa.ModuleBase;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Spreadsheet;

namespace QuabeRa.Spreadsheet.Interfaces
{

    public interface ISpreadsheetViewModel : IModuleDetailViewModel, IDisposable, INotifyPropertyChanged
    {
        void Load();
        void Load(IWorkbook document);
        
        void New();
        void Open();
        byte[] Content { get; set; }

        string GetName();
        void PrintNotes();
        bool HasNotes { get; }
        void ClearNotes();
        Control NoteControl { get; }

        void AddLink();
        /// <summary>
        /// IsLinkSelected and HasLinks decide whether the remove-link and clear-links commands are
        /// enabled.
        /// </summary>
        bool IsLinkSelected { get; }
        void RemoveLink();
        void EditLink(SpreadsheetCellLink link);
        bool HasLinks { get; }
        void ClearLinks();
        Control LinkControl { get; }
    }
}
