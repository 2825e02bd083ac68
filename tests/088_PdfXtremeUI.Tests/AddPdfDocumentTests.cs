using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PdfXtreme.UI.BusinessObjects;
using PdfXtreme.UI.ViewModels;
using QuabeRa.Data;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Kanban;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Pdf.Commands;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Pdf.ViewModels;
using MainViewModel = QuabeRa.Xtreme.Common.ViewModels.MainViewModel;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace PdfXtreme.UI.Tests
{
    [Collection("Project database")]
    public class AddPdfDocumentTests
    {
        // The editor's main window, with its main view model in reach.
        internal class EditorWindow : PdfMainForm
        {
            public EditorWindow(string id) : base(id) { }
            public MainViewModel Main => viewModel;
        }

        /// <summary>
        /// An add-content command of the editor run on a new project's first page, its name dialog answered "Annex": the
        /// link that the project keeps, the module then shown and the document it shows.
        /// </summary>
        private static void AddToProject(Func<MainModuleViewModel, DocumentCommandBase> command, out PdfDocumentItem link, out IModule opened, out IModuleViewModelObject document)
        {
            string name = "Tender " + Guid.NewGuid().ToString("N");
            PdfDocumentItem added = null;
            IModule shown = null;
            IModuleViewModelObject shownDocument = null;
            bool answered = false;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (PdfXtreme.Program.OpenDatabase())
                    {
                        var builder = new PdfDocumentBuilder();
                        var font = builder.AddStandard14Font(UglyToad.PdfPig.Fonts.Standard14Fonts.Standard14Font.Helvetica);
                        builder.AddPage(PageSize.A4).AddText("Scope", 12, new UglyToad.PdfPig.Core.PdfPoint(50, 700), font);
                        var session = DefaultConnectionManager.Instance.GetSession();
                        var project = new MainPdfObject(session) { Name = name, Content = builder.Build() };
                        session.CommitChanges();

                        using (var form = new EditorWindow(project.Oid.ToString()))
                        {
                            var editor = (MainModuleViewModel)((ISupportViewModel)form.Main.DefaultModule).ViewModel;
                            var timer = new System.Windows.Forms.Timer { Interval = 300 };
                            timer.Tick += (s, e) =>
                            {
                                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != form).ToList())
                                {
                                    var names = AllControls(dialog).OfType<DocumentNameDialog>().FirstOrDefault();
                                    if (names == null)
                                        continue;
                                    names.DocumentName = "Annex";
                                    AllControls(names).OfType<Button>().Single(b => b.DialogResult == DialogResult.OK).PerformClick();
                                    answered = true;
                                }
                            };
                            timer.Start();
                            command(editor).Execute();
                            timer.Stop();
                            added = new DevExpress.Xpo.XPCollection<MainPdfObject>(DefaultConnectionManager.Instance.GetSession())
                                .Single(p => p.Name == name).Documents.SingleOrDefault();
                            shown = form.Main.SelectedModule;
                            shownDocument = (shown as ISupportViewModel)?.ViewModel is IModuleDetailViewModel detail ? detail.ViewModelObject as IModuleViewModelObject : null;
                            ((IDisposable)typeof(PdfDocumentViewModel).GetField("documentService", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor)).Dispose();
                            form.Main.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "adding the document did not end");
            Assert.Null(error);
            Assert.True(answered, "the name dialog was not shown");
            link = added;
            opened = shown;
            document = shownDocument;
        }

        /// <summary>
        /// The "add PDF" command on a project's page, its name dialog answered: a new PDF document is linked to that page,
        /// the link saved with the project, and the document opened in the PDF module.
        /// </summary>
        [Fact]
        public void APdfAddedToAProjectIsLinkedToItsPageAndOpened()
        {
            AddToProject(editor => new AddPdfCommand(editor), out var link, out var opened, out var document);

            Assert.NotNull(link);
            Assert.Equal("Annex", link.Name);
            Assert.Equal(ContentTypeEnum.Pdf, link.ContentType);
            Assert.Equal(1, link.PageNumber);
            Assert.IsAssignableFrom<IPdfModule>(opened);
            var openedPdf = Assert.IsType<PdfObject>(document);
            Assert.Equal("Annex", openedPdf.Name);
            Assert.Equal(link.DocumentId, openedPdf.Id);
        }

        /// <summary>
        /// The "add Kanban" command on a project's page: a new card board (with the board's default status columns) is
        /// linked to that page and opened in the Kanban module.
        /// </summary>
        [Fact]
        public void AKanbanBoardAddedToAProjectIsLinkedToItsPageAndOpened()
        {
            AddToProject(editor => new AddKanbanCommand(editor), out var link, out var opened, out var document);

            Assert.NotNull(link);
            Assert.Equal("Annex", link.Name);
            Assert.Equal(ContentTypeEnum.Kanban, link.ContentType);
            Assert.Equal(1, link.PageNumber);
            Assert.IsAssignableFrom<IKanbanModule>(opened);
            var board = Assert.IsType<KanbanBoard>(document);
            Assert.Equal("Annex", board.Name);
            Assert.Equal(link.DocumentId, board.Id);
            Assert.NotEmpty(board.StatusCategories);
        }

        internal static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var inner in AllControls(child))
                    yield return inner;
            }
        }
    }
}
