/*
 * Ribbon commands for the PDF editor, each a thin wrapper that forwards Execute to one method of
 * IPdfViewModel and takes its enabled state from view model properties. File commands are gated
 * mostly on ReadOnly, and content and link commands on IsPdfLoaded or a narrower flag such as
 * HasNotes, HasLinks or IsLinkSelected. No command keeps state of its own; each decision is read
 * from the view model at call time.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    #region Generic
    /// <summary>
    /// Base for every command here, fixing the controlled type to IPdfViewModel so subclasses call
    /// its members through Control without casts.
    /// </summary>
    public abstract class PdfCommandBase : QuabeRa.Commands.CommandControl<IPdfViewModel>
    {
        public PdfCommandBase(IPdfViewModel pdf) : base(pdf) { }
    }
    #endregion

    #region File

    public class NewPdfCommand : PdfCommandBase
    {
        public NewPdfCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "New";
        public override string Caption => "New";
        /// <summary>
        /// New depends only on ReadOnly, so it stays available even when no document is loaded.
        /// </summary>
        public override bool CanExecute() => !Control.ReadOnly;

        public override void Execute()
        {
            Control.New();
        }
    }

    public class OpenPdfCommand : PdfCommandBase
    {
        public OpenPdfCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Open";
        public override string Caption => "Open";
        /// <summary>
        /// Open needs both write access and CanLoad; for example, ReadOnly false with CanLoad false
        /// still leaves it disabled.
        /// </summary>
        public override bool CanExecute() => !Control.ReadOnly && Control.CanLoad;
        public override void Execute()
        {
            Control.Open();
        }
    }

    public class SavePdfCommand : PdfCommandBase
    {
        public SavePdfCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Save";
        public override string Caption => "Save";
        /// <summary>
        /// Enabled only when NeedSave is true, so an unchanged document cannot be saved through
        /// this command.
        /// </summary>
        public override bool CanExecute() => Control.NeedSave;
        public override void Execute()
        {
            // CheckForEdit runs before Save within the same Execute, so whatever it changes on the
            // view model is in place when Save starts.
            Control.CheckForEdit();
            Control.Save();
        }
    }

    public class SavePdfAsCommand : PdfCommandBase
    {
        public SavePdfAsCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "SaveAs";
        public override string Caption => "SaveAs";
        /// <summary>
        /// Unlike Save, SaveAs needs only a loaded PDF, so it stays enabled for an unchanged
        /// document.
        /// </summary>
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.SaveAs();
        }
    }


    public class EditPdfCommand : PdfCommandBase
    {
        public EditPdfCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Details";
        public override string Caption => "Edit";
        /// <summary>
        /// Edit and Delete check ReadOnly alone, not IsPdfLoaded.
        /// </summary>
        public override bool CanExecute() => !Control.ReadOnly;
        public override void Execute()
        {
            Control.Edit();
        }
    }

    public class DeletePdfCommand : PdfCommandBase
    {
        public DeletePdfCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Delete";
        public override string Caption => "Delete";
        public override bool CanExecute() => !Control.ReadOnly;
        public override void Execute()
        {
            Control.Delete();
        }
    }

    public class ClosePdfCommand : PdfCommandBase
    {
        public ClosePdfCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Close";
        public override string Caption => "Close";
        /// <summary>
        /// Close is never disabled, whatever the view model's state.
        /// </summary>
        public override bool CanExecute() => true;
        public override void Execute()
        {
            Control.Close();
        }
    }
    #endregion

    #region Content

    public class AppendPdfCommand : PdfCommandBase
    {
        public AppendPdfCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Add";
        public override string Caption => "Append";
        /// <summary>
        /// Append, Remove Page, Add Attachment and Add Bookmark all require IsPdfLoaded.
        /// </summary>
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.AppendPdf();
        }
    }

    public class PdfRemovePageCommand : PdfCommandBase
    {
        public PdfRemovePageCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Remove";
        public override string Caption => "Remove Page";
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.RemoveCurrentPage();
        }
    }

    public class AddAttachmentCommand : PdfCommandBase
    {
        public AddAttachmentCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Attachment";
        /// <summary>
        /// Attachment and bookmark commands share the caption Add; only their icon names differ.
        /// </summary>
        public override string Caption => "Add";
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.AddAttachment();
        }
    }

    public class AddBookmarkCommand : PdfCommandBase
    {
        public AddBookmarkCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Add";
        public override string Caption => "Add";
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.AddBookmark();
        }
    }
    #endregion

    #region Annotation

    public class PrintPdfNoteCommand : PdfCommandBase
    {
        public PrintPdfNoteCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Print";
        public override string Caption => "Print";
        /// <summary>
        /// Print and Clear for notes are both enabled only while HasNotes is true, so a document
        /// without notes disables both.
        /// </summary>
        public override bool CanExecute() => Control.HasNotes;
        public override void Execute()
        {
            Control.PrintNotes();
        }
    }

    public class ClearPdfNotesCommand : PdfCommandBase
    {
        public ClearPdfNotesCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "RemoveNote";
        public override string Caption => "Clear";
        public override bool CanExecute() => Control.HasNotes;

        public override void Execute()
        {
            Control.ClearNotes();
        }
    }

    #endregion

    #region Link

    public class AddPdfLinkCommand : PdfCommandBase
    {
        public AddPdfLinkCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "AddHyperlink";
        public override string Caption => "Add";
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.AddLink();
        }
    }

    public class RemovePdfLinkCommand : PdfCommandBase
    {
        public RemovePdfLinkCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "RemoveHyperlink";
        public override string Caption => "Remove";
        /// <summary>
        /// Remove needs a selected link, while Clear below needs only HasLinks, so all links can be
        /// cleared with none selected.
        /// </summary>
        public override bool CanExecute() => Control.IsLinkSelected;
        public override void Execute()
        {
            Control.RemoveLink();
        }
    }

    public class ClearPdfLinksCommand : PdfCommandBase
    {
        public ClearPdfLinksCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "ClearHyperlinks";
        public override string Caption => "Clear";
        public override bool CanExecute() => Control.HasLinks;

        public override void Execute()
        {
            Control.ClearLinks();
        }
    }

    #endregion

    #region Visiblity

    /// <summary>
    /// Execute has an empty body; this command only exposes IsPdfLoaded through CanExecute and has
    /// no caption text.
    /// </summary>
    public class PdfLoadedCheckCommand : PdfCommandBase
    {
        public PdfLoadedCheckCommand(IPdfViewModel pdf) : base(pdf) { }
        public override string Caption => "";
        public override bool CanExecute() => Control.IsPdfLoaded;

        public override void Execute()
        {

        }
    }

    #endregion
}
