/*
 * Video detail view model with a settable Source, an Open command and a read-only IsEditable flag.
 */
using System.ComponentModel;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.Documents.Interfaces
{
    public interface IVideoModuleViewModel : IModuleDetailViewModel, INotifyPropertyChanged
    {
        void Open();
        string Source { get; set; }
        bool IsEditable { get; }
    }
}
