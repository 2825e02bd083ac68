/*
 * Extends the save-only view model with change notification, a read-only switch, need-save and
 * can-close queries, cancel, delete and edit calls, checks for new or deleted state, an object id
 * and the view-model object.
 */
using System.ComponentModel;
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IModuleDetailViewModel: IModuleViewModel, INotifyPropertyChanged
    {
        bool ReadOnly { get; set; }
        bool NeedSave { get; }

        bool QueryCanClose();
        void Cancel();
        void Delete();
        
        void Edit();

        bool IsDeleted();
        bool IsNew();

        string ObjectId { get; }
        IModuleViewModelObject ViewModelObject {get;}
    }
}
