/*
 * Installs WordModuleCommandFactoryService on a rich-edit control, wrapping the factory it
 * currently has; a second call would wrap the wrapper, so call it once per control.
 */
using QuabeRa.Word.Interfaces;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Services;

namespace QuabeRa.Word.Factory
{
    public static class WordModuleFactoryHelper
    {
        public static void SetCommandFactory(RichEditControl control, IDocumentViewModel viewModel)
        {
            var factory = control.GetService<IRichEditCommandFactoryService>();
            var newFactory = new WordModuleCommandFactoryService(control, factory, viewModel);
            control.ReplaceService<IRichEditCommandFactoryService>(newFactory);
        }
    }
}
