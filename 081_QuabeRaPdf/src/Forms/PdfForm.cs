using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPdfViewer;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Pdf.Commands;
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Forms
{
    /// <summary>
    /// The PDF designer window: the viewer of the view model under a ribbon with the module's
    /// document, page, note and link commands, and the note and link panels beside it. Closing asks
    /// the view model first.
    /// </summary>
    public class PdfForm : RibbonForm
    {
        private readonly IPdfViewModel viewModel;
        private readonly CommandManager commandManager;
        private readonly PdfViewer viewer = new PdfViewer { Dock = DockStyle.Fill };

        public PdfForm(IPdfViewModel viewModel)
        {
            this.viewModel = viewModel;
            Size = new System.Drawing.Size(1000, 700);
            Ribbon = new RibbonControl { Dock = DockStyle.Top };
            var page = new RibbonPage { Text = "Pdf" };
            Ribbon.Pages.Add(page);
            viewModel.Viewer = viewer;
            var side = new SplitContainer { Dock = DockStyle.Right, Orientation = Orientation.Horizontal, Width = 260 };
            side.Panel1.Controls.Add(viewModel.NoteControl);
            side.Panel2.Controls.Add(viewModel.LinkControl);
            viewModel.NoteControl.Dock = DockStyle.Fill;
            viewModel.LinkControl.Dock = DockStyle.Fill;
            Controls.Add(viewer);
            Controls.Add(side);
            Controls.Add(Ribbon);

            commandManager = new CommandManager((IUpdateUI)viewModel);
            var document = AddGroup(page, "Document");
            Bind(document, new NewPdfCommand(viewModel));
            Bind(document, new OpenPdfCommand(viewModel));
            Bind(document, new SavePdfCommand(viewModel));
            Bind(document, new SavePdfAsCommand(viewModel));
            Bind(document, new EditPdfCommand(viewModel));
            Bind(document, new DeletePdfCommand(viewModel));
            Bind(document, new ClosePdfCommand(viewModel));
            var pages = AddGroup(page, "Pages");
            Bind(pages, new AppendPdfCommand(viewModel));
            Bind(pages, new PdfRemovePageCommand(viewModel));
            Bind(pages, new AddBookmarkCommand(viewModel));
            Bind(pages, new AddAttachmentCommand(viewModel));
            var notes = AddGroup(page, "Notes and Links");
            Bind(notes, new PrintPdfNoteCommand(viewModel));
            Bind(notes, new ClearPdfNotesCommand(viewModel));
            Bind(notes, new AddPdfLinkCommand(viewModel));
            Bind(notes, new RemovePdfLinkCommand(viewModel));
            Bind(notes, new ClearPdfLinksCommand(viewModel));
            Text = viewModel.Pdf?.Name;
        }

        private RibbonPageGroup AddGroup(RibbonPage page, string text)
        {
            var group = new RibbonPageGroup { Text = text };
            page.Groups.Add(group);
            return group;
        }

        private void Bind(RibbonPageGroup group, ICommand command)
        {
            var item = new BarButtonItem();
            Ribbon.Items.Add(item);
            group.ItemLinks.Add(item);
            commandManager.Bind(command, item);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && viewModel.NeedSave)
                e.Cancel = !viewModel.QueryCanClose();
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                commandManager.Dispose();
                viewModel.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
