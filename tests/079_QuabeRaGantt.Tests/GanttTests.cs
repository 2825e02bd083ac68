using System.Collections;
using System.Linq;
using DevExpress.XtraGantt;
using QuabeRa.Gantt.Builder;
using QuabeRa.Gantt.ViewModels;
using QuabeRa.Office.Gantt;
using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Office.Tests;
using Xunit;

namespace QuabeRa.Gantt.Tests
{
    [Collection("GanttScreens")]
    public class GanttTests
    {
        /// <summary>
        /// Two tasks added through the project's view model, a dependency drawn between them on the chart the view
        /// model binds (a row in its dependency source) and manual scheduling chosen are saved by the view model; the
        /// project read back from the database has both tasks in order, the dependency between them and the mode.
        /// </summary>
        [Fact]
        public void TasksAndADependencyAddedThroughTheViewModelAreSavedAndReadBack()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            RepositoryBuilder.MapClasses();
            var project = (GanttProjectObject)connections.GetSession().GetNewObject(typeof(GanttProjectObject));
            project.Name = "Release";

            var viewModel = new GanttViewModel(project);
            viewModel.InitializeControl(new GanttControl(), null);
            viewModel.AddTask();
            viewModel.AddTask();
            var tasks = ((IGanttProject)project).Tasks;
            tasks[0].Name = "Design";
            tasks[1].Name = "Build";
            var chart = (GanttControl)viewModel.Control;
            ((IList)chart.DependencySource).Add(new GanttDependencyObject(project.Session) { Predecessor = tasks[0].ObjectId, Successor = tasks[1].ObjectId });
            viewModel.SetScheduleMode(ScheduleMode.Manual);
            Assert.True(viewModel.NeedSave);
            viewModel.Save();

            var stored = (GanttProjectObject)connections.GetSession().GetObjectByKey(typeof(GanttProjectObject), project.Oid);
            var storedTasks = ((IGanttProject)stored).Tasks;
            Assert.Equal(new[] { "Design", "Build" }, storedTasks.Select(t => t.Name).ToArray());
            var dependency = ((IGanttProject)stored).Dependencies.Single();
            Assert.Equal(storedTasks[0].ObjectId, dependency.Predecessor);
            Assert.Equal(storedTasks[1].ObjectId, dependency.Successor);
            Assert.True(new GanttViewModel(stored).IsManualModeSelected);
        }

        /// <summary>
        /// In a phase with two subtasks, the first can move down below its sibling; and deleting a
        /// resource takes it off the subtask it was assigned to.
        /// </summary>
        [Fact]
        public void ASubtaskMovesDownAndLosesADeletedResource()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            RepositoryBuilder.MapClasses();
            var project = (GanttProjectObject)connections.GetSession().GetNewObject(typeof(GanttProjectObject));
            project.Name = "Survey";
            var phase = new GanttTaskObject(project.Session) { Name = "Phase", Index = 0 };
            project.Tasks.Add(phase);
            var visit = new GanttTaskObject(project.Session) { Name = "Visit", Index = 0, Parent = phase };
            var report = new GanttTaskObject(project.Session) { Name = "Report", Index = 1, Parent = phase };
            var crew = new GanttResourceObject(project.Session) { Caption = "Crew" };
            project.Resources.Add(crew);
            report.Resources = crew.ObjectId;

            var viewModel = new GanttViewModel(project);
            viewModel.InitializeControl(new GanttControl(), null);
            viewModel.SelectedTask = visit;
            Assert.True(viewModel.CanMoveDown);

            viewModel.Handle(new QuabeRa.Data.Events.DeleteObjectEvent(crew));
            Assert.Equal("", report.Resources);
        }
    }
}
