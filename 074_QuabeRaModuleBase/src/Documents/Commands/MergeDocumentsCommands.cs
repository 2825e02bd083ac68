/*
 * Two commands for a merge module view model. Both are enabled only when the view model holds at
 * least one Word document, and both are marked HideWhenDisabled. The Word Merge command calls
 * ShowMergeDocuments.
 */
using QuabeRa.Commands;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Utils;

namespace QuabeRa.ModuleBase.Documents.Commands
{
    public abstract class MergeDocumentsCommandBase : CommandControl<IDocumentMergeModuleViewModel>
    {
        public MergeDocumentsCommandBase(IDocumentMergeModuleViewModel viewModel) : base(viewModel)
        {
        }

    }

    public class MergeDocumentsGroupCommand : MergeDocumentsCommandBase
    {
        public MergeDocumentsGroupCommand(IDocumentMergeModuleViewModel viewModel) : base(viewModel)
        {
        }

        /// <summary>
        /// HideWhenDisabled is true here, so this group's display is tied to the same Word count
        /// check.
        /// </summary>
        public override bool HideWhenDisabled => true;

        public override string Caption
        {
            get { return "Options"; }
        }

        /// <summary>
        /// DocumentCount for Word must be above zero: a count of 0 disables the command, and a
        /// count of 1 or more enables it.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.DocumentCount(ContentTypeEnum.Word) > 0;
        }

        public override void Execute()
        {
        }
    }

    public class ShowMergeDocumentsCommand : MergeDocumentsCommandBase
    {
        public ShowMergeDocumentsCommand(IDocumentMergeModuleViewModel viewModel) : base(viewModel)
        {
        }

        public override bool HideWhenDisabled => true;

        public override string Caption
        {
            get { return "Word Merge"; }
        }

        public override string SvgImageName { get { return "Merge"; } }

        public override bool CanExecute()
        {
            return Control.DocumentCount(ContentTypeEnum.Word) > 0;
        }

        public override void Execute()
        {
            Control.ShowMergeDocuments();
        }


    }
}
