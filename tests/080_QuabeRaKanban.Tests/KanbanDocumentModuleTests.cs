using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Kanban.BusinessObjects;
using QuabeRa.Kanban.Modules;
using QuabeRa.Kanban.ViewModels;
using QuabeRa.Office.Tests;
using Xunit;

namespace QuabeRa.Kanban.Tests
{
    [Collection("KanbanScreens")]
    public class KanbanDocumentModuleTests
    {
        /// <summary>
        /// The Kanban document screen binds its commands to its ribbon, the Documents page and the
        /// attached-documents group included (098's CommandManager); a board with no documents
        /// hides that group.
        /// </summary>
        [Fact]
        public void TheDocumentScreenBindsItsRibbonAndHidesTheEmptyDocumentsGroup()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var board = (MainKanbanBoard)connections.GetSession().GetNewObject(typeof(MainKanbanBoard));
            using (var module = new KanbanDocumentModule(new MainKanbanModuleViewModel(board)))
            {
                var group = module.Ribbon.Pages.Cast<RibbonPage>().SelectMany(p => p.Groups.Cast<RibbonPageGroup>()).Single(g => g.Name == "rbCardAttachedDocuments");
                Assert.False(group.Visible);
            }
        }

        /// <summary>
        /// On the Kanban document screen the board fills the space beside the links pane, not
        /// under it.
        /// </summary>
        [Fact]
        public void TheBoardFillsTheSpaceBesideTheLinksPane()
        {
            var board = (MainKanbanBoard)QuabeRaOfficeDatabase.Open().GetSession().GetNewObject(typeof(MainKanbanBoard));
            var viewModel = new MainKanbanModuleViewModel(board);
            using (var module = new KanbanDocumentModule(viewModel))
            {
                var boardControl = (Control)viewModel.Control;
                var panel = boardControl.Parent;
                panel.Size = new System.Drawing.Size(800, 400);
                panel.PerformLayout();
                var pane = panel.Controls.OfType<DevExpress.XtraBars.Navigation.NavigationPane>().Single();
                Assert.True(boardControl.Right <= pane.Left, $"board ends at {boardControl.Right}, pane starts at {pane.Left}");
            }
        }
    }
}
