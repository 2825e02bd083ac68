using System;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Kanban.ViewModels;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Kanban;
using QuabeRa.Office.Tests;
using QuabeRa.Office.Word;
using Xunit;

namespace QuabeRa.Kanban.Tests
{
    [Collection("KanbanScreens")]
    public class KanbanCardDocumentTests
    {
        /// <summary>Answers the document name dialog with a name, as the user would.</summary>
        class NamingHost : IShowDialog, IShowDialogService
        {
            public IShowDialogService DialogService => this;
            public void Initialize(Form form) { }
            public void CloseDialog() { }
            public DialogResult ShowDialog(UserControl control)
            {
                ((IDocumentNameControl)control).DocumentName = "Specification";
                return DialogResult.OK;
            }
        }

        /// <summary>
        /// A Word document added to the selected card goes through the document module service that
        /// 074's RepositoryBuilder registers for the starts: the new document is stored under the entered name, the card's link points at
        /// it, and opening the link finds it again.
        /// </summary>
        [Fact]
        public void AWordDocumentAddedToACardIsStoredAndFoundThroughItsLink()
        {
            QuabeRa.ModuleBase.Builder.RepositoryBuilder.MapClasses();
            var connections = QuabeRaOfficeDatabase.Open();
            var board = (KanbanBoard)connections.GetSession().GetNewObject(typeof(KanbanBoard));
            board.Name = "Release";
            board.Cards.Add(new KanbanCard(board.Session) { Caption = "Write notes", StatusIndex = 0, RowIndex = 0 });
            board.SaveChanges(true);

            var viewModel = new KanbanDocumentViewModel(board);
            try
            {
                ((DevExpress.Mvvm.ISupportParentViewModel)viewModel).ParentViewModel = new NamingHost();
                var column = Columns((Control)viewModel.Control).First(c => c.Items.Count > 0);
                column.SelectedIndex = 0;

                viewModel.AddContent(ContentTypeEnum.Word);

                var stored = (KanbanBoard)connections.GetSession().GetObjectByKey(typeof(KanbanBoard), board.Oid);
                var link = stored.Cards.Single().Documents.Single();
                Assert.Equal(ContentTypeEnum.Document, link.ContentType);
                var document = (DocumentObject)connections.GetSession().GetObjectByKey(typeof(DocumentObject), Guid.Parse(link.DocumentId));
                Assert.Equal("Specification", document.Name);
                Assert.Equal(link.DocumentId, viewModel.GetDocument(link.DocumentId, link.ContentType).GetKey().ToString());
            }
            finally
            {
                viewModel.Dispose();
            }
        }

        static System.Collections.Generic.IEnumerable<ListBox> Columns(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is ListBox list)
                    yield return list;
                foreach (var inner in Columns(child))
                    yield return inner;
            }
        }
    }
}
