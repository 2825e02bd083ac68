/*
 * Defines the word module's commands in three families, each bound through CommandControl to a
 * different target: document commands act on IWordModuleViewModel, link commands on IPageLinks and
 * note commands on IPageNotes. Every command supplies a bitmap image name, an SVG image name and a
 * caption, and pairs CanExecute with Execute. Delete and the link and note commands forward
 * Execute to the matching method on Control, while CanExecute mostly reads a state property from
 * it.
 */
using DevExpress.Persistent.Base;
using DevExpress.XtraRichEdit;
using QuabeRa.Commands;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands
{
    /// <summary>
    /// IWordModuleViewModel also extends IPageLinks, so one view model instance can feed both these
    /// commands and the link commands.
    /// </summary>
    public abstract class WordModuleCommandBase : CommandControl<IWordModuleViewModel>
    {
        public WordModuleCommandBase(IWordModuleViewModel source) : base(source)
        {
        }

        /// <summary>
        /// All three base classes return the same prefix, so every command here draws its images
        /// from one resource location.
        /// </summary>
        protected override string ImageResourcePrefix => "QuabeRa.Modules.Document.Images";
    }

    public class SaveCommand : WordModuleCommandBase
    {
        public SaveCommand(IWordModuleViewModel video) : base(video)
        {
        }

        public override string ImageName => "save";

        public override string SvgImageName => "Save";

        public override string Caption => "Save";

        /// <summary>
        /// Enabled only while the view model reports unsaved changes.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.NeedSave;
        }

        public override void Execute()
        {
        }
    }

    public class DeleteCommand : WordModuleCommandBase
    {
        public DeleteCommand(IWordModuleViewModel video) : base(video)
        {
        }

        public override string ImageName => "delete";

        public override string SvgImageName => "Delete";

        public override string Caption => "Delete";

        /// <summary>
        /// A document that was never stored has nothing to delete, so Delete stays disabled until
        /// the view model reports it is no longer new.
        /// </summary>
        public override bool CanExecute()
        {
            return !Control.IsNew();
        }

        public override void Execute()
        {
            Control.Delete();
        }
    }

    public class CloseCommand : WordModuleCommandBase
    {
        public CloseCommand(IWordModuleViewModel video) : base(video)
        {
        }

        public override string ImageName => "close";

        public override string SvgImageName => "Close";

        public override string Caption => "Close";

        /// <summary>
        /// Close is always available, even while there are unsaved changes.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
        }
    }

    /// <summary>
    /// Link commands depend only on IPageLinks, so any host implementing it, not just the word view
    /// model, can drive them.
    /// </summary>
    public abstract class LinksModuleCommandBase : CommandControl<IPageLinks>
    {
        public LinksModuleCommandBase(IPageLinks source) : base(source)
        {
        }

        protected override string ImageResourcePrefix => "QuabeRa.Modules.Document.Images";
    }

    public class AddLinkCommand : LinksModuleCommandBase
    {
        public AddLinkCommand(IPageLinks video) : base(video)
        {
        }

        public override string ImageName => "addlink";

        public override string SvgImageName => "AddHyperlink";

        public override string Caption => "Add";

        /// <summary>
        /// Adding is always allowed, even when no link exists yet.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.AddLink();
        }
    }

    public class RemoveLinkCommand : LinksModuleCommandBase
    {
        public RemoveLinkCommand(IPageLinks video) : base(video)
        {
        }

        public override string ImageName => "removelink";

        public override string SvgImageName => "RemoveHyperlink";

        public override string Caption => "Remove";

        /// <summary>
        /// Removing needs a current selection; without one the command is disabled and RemoveLink
        /// is not reached.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.IsLinkSelected;
        }

        public override void Execute()
        {
            Control.RemoveLink();
        }
    }

    public class ClearLinksCommand : LinksModuleCommandBase
    {
        public ClearLinksCommand(IPageLinks video) : base(video)
        {
        }

        public override string ImageName => "clearlinks";

        public override string SvgImageName => "ClearHyperlinks";

        public override string Caption => "Clear";

        /// <summary>
        /// Clear is disabled while there are no links.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.HasLinks;
        }

        public override void Execute()
        {
            Control.ClearLinks();
        }
    }

    /// <summary>
    /// Note commands bind to IPageNotes and share the image prefix of the other two families.
    /// </summary>
    public abstract class NotesModuleCommandBase : CommandControl<IPageNotes>
    {
        public NotesModuleCommandBase(IPageNotes source) : base(source)
        {
        }

        protected override string ImageResourcePrefix => "QuabeRa.Modules.Document.Images";
    }

    public class PrintNotesCommand : NotesModuleCommandBase
    {
        public PrintNotesCommand(IPageNotes video) : base(video)
        {
        }

        public override string ImageName => "print";

        public override string SvgImageName => "Print";

        public override string Caption => "Print";

        /// <summary>
        /// Print and Clear both depend on HasNotes, so they switch on and off together.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.HasNotes;
        }

        public override void Execute()
        {
            Control.PrintNotes();;
        }
    }

    public class ClearNotesCommand : NotesModuleCommandBase
    {
        public ClearNotesCommand(IPageNotes video) : base(video)
        {
        }

        public override string ImageName => "removenotes";

        public override string SvgImageName => "RemoveNote";

        public override string Caption => "Clear";

        public override bool CanExecute()
        {
            return Control.HasNotes;
        }

        public override void Execute()
        {
            Control.ClearNotes();
        }
    }
}
