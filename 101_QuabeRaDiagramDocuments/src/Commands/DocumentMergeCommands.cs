/*
 * Toolbar commands that drive document selection and merging through an IDocumentMerge object.
 * Each concrete command asks the merge object whether it is enabled through a matching
 * Is...Enabled method. On execution it calls the corresponding action, so all enabling state lives
 * in the merge object rather than in the commands. Two abstract bases share the same image
 * resource prefix: one targets IDocumentModuleViewModel and the other IDocumentMerge, and only the
 * latter is used by the commands here.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Documents.Interfaces;

namespace QuabeRa.Diagram.Documents.Commands
{
    public abstract class DocumentViewModelCommandBase : CommandControl<IDocumentModuleViewModel>
    {
        public DocumentViewModelCommandBase(IDocumentModuleViewModel viewModel)
            : base(viewModel)
        {
        }
        protected override string ImageResourcePrefix
        {
            get
            {
                return "QuabeRa.Diagram.Documents.Images";
            }
        }
    }

    /// <summary>
    /// Base for the selection and merge commands; its Control is typed as IDocumentMerge so
    /// subclasses can call the merge API directly.
    /// </summary>
    public abstract class DocumentMergeCommandBase : CommandControl<IDocumentMerge>
    {
        public DocumentMergeCommandBase(IDocumentMerge viewModel)
            : base(viewModel)
        {
        }
        protected override string ImageResourcePrefix
        {
            get
            {
                return "QuabeRa.Diagram.Documents.Images";
            }
        }
    }

    public class SelectAllDocumentsCommand : DocumentMergeCommandBase
    {
        public SelectAllDocumentsCommand(IDocumentMerge viewModel)
            : base(viewModel)
        {
        }

        public override string ImageName
        {
            get
            {
                return "selectall";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "SelectAll";
            }
        }
        public override string Caption
        {
            get
            {
                return "Select All";
            }
        }

        /// <summary>
        /// Enablement comes straight from the merge object on each call; the command keeps no state
        /// of its own.
        /// </summary>
        public override bool CanExecute()
        {
            return base.Control.IsSelectAllEnabled();
        }

        public override void Execute()
        {
            base.Control.SelectAll();
        }
    }

    public class UnselectAllDocumentsCommand : DocumentMergeCommandBase
    {
        public UnselectAllDocumentsCommand(IDocumentMerge viewModel)
            : base(viewModel)
        {
        }

        public override string ImageName
        {
            get
            {
                return "unselectall";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "UnselectAll";
            }
        }
        public override string Caption
        {
            get
            {
                return "Unselect All";
            }
        }

        /// <summary>
        /// Mirrors select-all: the merge object alone decides when unselecting is possible.
        /// </summary>
        public override bool CanExecute()
        {
            return base.Control.IsUnselectAllEnabled();
        }

        public override void Execute()
        {
            base.Control.UnselectAll();
        }
    }

    public class BuildMergeCommand : DocumentMergeCommandBase
    {
        public BuildMergeCommand(IDocumentMerge viewModel)
            : base(viewModel)
        {
        }

        public override string ImageName
        {
            get
            {
                return "merge";
            }
        }
        /// <summary>
        /// The vector icon uses the Template image while the raster icon uses merge, so the two
        /// names do not match.
        /// </summary>
        public override string SvgImageName
        {
            get
            {
                return "Template";
            }
        }
        public override string Caption
        {
            get
            {
                return "Build";
            }
        }

        public override bool CanExecute()
        {
            return base.Control.IsMergeEnabled();
        }

        /// <summary>
        /// Execute does not recheck IsMergeEnabled, so it relies on the caller honouring CanExecute
        /// first.
        /// </summary>
        public override void Execute()
        {
            base.Control.MergeDocuments();
        }
    }
}
