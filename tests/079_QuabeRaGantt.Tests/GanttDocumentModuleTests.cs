using System.Linq;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Gantt.BusinessObjects;
using QuabeRa.Gantt.Builder;
using QuabeRa.Gantt.Modules;
using QuabeRa.Gantt.ViewModels;
using QuabeRa.Office.Tests;
using Xunit;

namespace QuabeRa.Gantt.Tests
{
    [Collection("GanttScreens")]
    public class GanttDocumentModuleTests
    {
        /// <summary>
        /// The Gantt document screen binds its commands to its ribbon, the attached-documents group
        /// included (098's CommandManager); a project with no documents hides that group.
        /// </summary>
        [Fact]
        public void TheDocumentScreenBindsItsRibbonAndHidesTheEmptyDocumentsGroup()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            RepositoryBuilder.MapClasses();
            var project = (MainGanttObject)connections.GetSession().GetNewObject(typeof(MainGanttObject));
            using (var module = new GanttDocumentModule(new MainModuleViewModel(project)))
            {
                var group = module.Ribbon.Pages.Cast<RibbonPage>().SelectMany(p => p.Groups.Cast<RibbonPageGroup>()).Single(g => g.Name == "grpAttached");
                Assert.False(group.Visible);
            }
        }
    }
}
