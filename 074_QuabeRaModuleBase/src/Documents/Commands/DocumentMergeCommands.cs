/*
 * Select All, Unselect All and Build commands for a document merge view model. Each command hands
 * both its enabled check and its action to a matching pair of IDocumentMerge methods, so the view
 * model alone decides when each one applies.
 */
using QuabeRa.Commands;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Utils;

namespace QuabeRa.ModuleBase.Documents.Commands
{
    /// <summary>
    /// Fixes the target type to IDocumentMerge, which each command reaches as Control.
    /// </summary>
    public abstract class DocumentMergeCommandBase : CommandControl<IDocumentMerge>
    {
        public DocumentMergeCommandBase(IDocumentMerge viewModel) : base(viewModel)
        {
        }
    }
    public class SelectAllDocumentsCommand : DocumentMergeCommandBase
    {
        public SelectAllDocumentsCommand(IDocumentMerge viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName
        {
            get { return "SelectAll"; }
        }

        public override string Caption
        {
            get { return "Select All"; }
        }

        public override bool CanExecute()
        {
            return Control.IsSelectAllEnabled();
        }

        public override void Execute()
        {
            Control.SelectAll();
        }
    }
    public class UnselectAllDocumentsCommand : DocumentMergeCommandBase
    {
        public UnselectAllDocumentsCommand(IDocumentMerge viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName
        {
            get { return "UnselectAll"; }
        }

        public override string Caption
        {
            get { return "Unselect All"; }
        }

        /// <summary>
        /// Select and unselect have separate enable checks, so both can be enabled at once, or
        /// neither, as the view model decides.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.IsUnselectAllEnabled();
        }

        public override void Execute()
        {
            Control.UnselectAll();
        }
    }
    public class BuildMergeCommand : DocumentMergeCommandBase
    {
        public BuildMergeCommand(IDocumentMerge viewModel) : base(viewModel)
        {
        }

        /// <summary>
        /// Build shows the Template image and runs MergeDocuments whenever IsMergeEnabled allows
        /// it.
        /// </summary>
        public override string SvgImageName
        {
            get { return "Template"; }
        }

        public override string Caption
        {
            get { return "Build"; }
        }

        public override bool CanExecute()
        {
            return Control.IsMergeEnabled();
        }

        public override void Execute()
        {
            Control.MergeDocuments();
        }
    }
}
