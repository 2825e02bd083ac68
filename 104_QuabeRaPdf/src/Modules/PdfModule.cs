using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPdfViewer;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Pdf.Commands;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Pdf.ViewModels;

namespace QuabeRa.Pdf.Modules
{
    /// <summary>
    /// The document module of a PDF document: the PDF viewer filled by its view model, the note and link panels beside
    /// it, and a ribbon with the document, note and link commands that the main window merges into its own.
    /// </summary>
    public class PdfModule : DocumentModuleBase, IPdfModule, IRibbonControl
    {
        private CommandManager commands;

        public PdfModule() : this(TypeRepository.GetItem<IPdfViewModel>()) { }

        public PdfModule(IPdfViewModel viewModel) : base(viewModel)
        {
            Caption = "PDF";
        }

        public RibbonControl Ribbon { get; private set; }

        protected override void OnViewModelAttached()
        {
            var viewModel = (IPdfViewModel)ViewModel;
            var viewer = new PdfViewer { Dock = DockStyle.Fill };
            Controls.Add(viewer);
            ((PdfViewModelBase)ViewModel).Viewer = viewer;

            // The note and link panels stand beside the viewer, one above the other.
            var side = new SplitContainer { Dock = DockStyle.Right, Orientation = Orientation.Horizontal, Width = 260 };
            viewModel.NoteControl.Dock = DockStyle.Fill;
            viewModel.LinkControl.Dock = DockStyle.Fill;
            side.Panel1.Controls.Add(viewModel.NoteControl);
            side.Panel2.Controls.Add(viewModel.LinkControl);
            Controls.Add(side);

            Ribbon = new RibbonControl { Name = "pdfRibbon" };
            var page = new RibbonPage { Text = "Pdf", Name = "pagePdf" };
            Ribbon.Pages.Add(page);
            Controls.Add(Ribbon);

            commands = new CommandManager((IUpdateUI)ViewModel);
            var document = AddGroup(page, "Document");
            Bind(document, new OpenPdfCommand(viewModel));
            Bind(document, new SavePdfCommand(viewModel));
            Bind(document, new SavePdfAsCommand(viewModel));
            Bind(document, new EditPdfCommand(viewModel));
            Bind(document, new DeletePdfCommand(viewModel));
            Bind(document, new ClosePdfCommand(viewModel));
            var notes = AddGroup(page, "Notes and Links");
            Bind(notes, new PrintPdfNoteCommand(viewModel));
            Bind(notes, new ClearPdfNotesCommand(viewModel));
            Bind(notes, new AddPdfLinkCommand(viewModel));
            Bind(notes, new RemovePdfLinkCommand(viewModel));
            Bind(notes, new ClearPdfLinksCommand(viewModel));

            base.OnViewModelAttached();
        }

        private static RibbonPageGroup AddGroup(RibbonPage page, string text)
        {
            var group = new RibbonPageGroup { Text = text };
            page.Groups.Add(group);
            return group;
        }

        private void Bind(RibbonPageGroup group, ICommand command)
        {
            var item = new BarButtonItem { Name = command.GetType().Name };
            Ribbon.Items.Add(item);
            group.ItemLinks.Add(item);
            commands.Bind(command, item);
        }

        protected override void OnDisposing()
        {
            commands?.Dispose();
            base.OnDisposing();
        }
    }
}
