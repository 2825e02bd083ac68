/*
 * Combines the module view model contracts with print, refresh and two save-as commands.
 */
using System.ComponentModel;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Xtreme.Common.Interfaces
{
    public interface ICommonFiles : IModuleDetailViewModel, IModuleViewModel, INotifyPropertyChanged
    {
        void Print();
        void Refresh();
        void SaveAsProject();
        void SaveAsPicture();
    }
}
