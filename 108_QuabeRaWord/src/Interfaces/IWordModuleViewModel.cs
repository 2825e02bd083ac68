/*
 * The word module's view model, which also hosts page links, raises property changes, binds a
 * RichEditControl and exposes the DocumentObject and its content.
 */
using DevExpress.XtraRichEdit;
using System.ComponentModel;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Word.BusinessObjects;

namespace QuabeRa.Word.Interfaces
{
    public interface IWordModuleViewModel : IModuleDetailViewModel, IPageLinks, INotifyPropertyChanged, IModuleViewModel
    {
        void InitializeRichEdit(RichEditControl control);

        string Content { get; set; }

        DocumentObject ViewModelDocument { get; }
    }
}
