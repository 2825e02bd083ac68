using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Word.Interfaces;
using QuabeRa.Word.ViewModels;

namespace QuabeRa.Word.Modules
{
    /// <summary>
    /// The document module of a rich-text document: a rich-text editor that its view model fills and reads back.
    /// </summary>
    public class WordDocumentModule : DocumentModuleBase, IWordModule
    {
        public WordDocumentModule() : this(TypeRepository.GetItem<IWordModuleViewModel>()) { }

        public WordDocumentModule(IWordModuleViewModel viewModel) : base(viewModel)
        {
            Caption = "Document";
        }

        protected override void OnViewModelAttached()
        {
            var control = new RichEditControl { Dock = DockStyle.Fill };
            var content = ((WordModuleViewModel)ViewModel).Content;
            if (!string.IsNullOrEmpty(content))
                control.RtfText = content;
            Controls.Add(control);
            ((WordModuleViewModel)ViewModel).InitializeRichEdit(control);
            base.OnViewModelAttached();
        }
    }
}
