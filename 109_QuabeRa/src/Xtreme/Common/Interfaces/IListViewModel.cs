/*
 * Module list contract with new, open, edit, save-as and print commands, plus the current
 * selection and a property change event.
 */
using System.ComponentModel;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Xtreme.Common.Interfaces
{
    public interface IListViewModel : IModuleListViewModel, IModuleViewModel
    {
        void New();
        void Open();
        void Edit();
        void SaveAs();
        void Print();
        bool IsItemSelected { get; }
        object SelectedItem { get; set; }

        event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
