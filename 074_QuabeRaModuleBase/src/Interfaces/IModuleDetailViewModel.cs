/*
 * Detail view model contract covering read-only and save-needed state, close checks, edit, cancel
 * and delete commands, deleted and new-object queries, and access to the object and its id.
 */
using System.ComponentModel;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IModuleDetailViewModel : IModuleViewModel, INotifyPropertyChanged
    {
        bool ReadOnly { get; set; }
        bool NeedSave { get; }
        bool QueryCanClose();
        void Cancel();
        void Delete();
        bool Edit();
        bool IsDeleted { get; }
        bool IsNew();
        void CheckForEdit();                
        void Close();
        string ObjectId { get; }        
        IModuleObject ViewModelObject { get; }
    }
}
