using System;
using System.Linq;
using DevExpress.XtraScheduler;
using QuabeRa.Office.Schedule;
using QuabeRa.Office.Tests;
using QuabeRa.Schedule.ViewModels;
using Xunit;

namespace QuabeRa.Schedule.Tests
{
    public class ScheduleTests
    {
        /// <summary>
        /// A schedule project's appointment shown in the scheduler is moved a day on; the view
        /// model saves it, and the project read back from the database has it on the new day.
        /// </summary>
        [Fact]
        public void AnAppointmentMovedInTheSchedulerIsSavedOnItsNewDay()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var session = connections.GetSession();
            var project = (ScheduleProjectObject)session.GetNewObject(typeof(ScheduleProjectObject));
            project.Name = "Site visits";
            project.StartDate = new DateTime(2026, 3, 2);
            project.Appointments.Add(new ScheduleAppObject(project.Session) { Subject = "Pump station", StartOn = new DateTime(2026, 3, 2, 9, 0, 0), EndOn = new DateTime(2026, 3, 2, 11, 0, 0) });
            project.SaveChanges(true);

            var viewModel = new ScheduleViewModel(project);
            var scheduler = new SchedulerControl();
            viewModel.InitializeControl(scheduler);
            Assert.Equal(new DateTime(2026, 3, 2), scheduler.Start);

            var appointment = scheduler.DataStorage.Appointments.Items.Single();
            scheduler.SelectedAppointments.Add(appointment);
            Assert.Equal("Pump station", viewModel.SelectedEvent.Subject);
            appointment.Start = appointment.Start.AddDays(1);
            appointment.End = appointment.End.AddDays(1);
            Assert.True(viewModel.NeedSave);
            viewModel.Save();

            var stored = (ScheduleProjectObject)connections.GetSession().GetObjectByKey(typeof(ScheduleProjectObject), project.Oid);
            var moved = stored.Appointments.Single();
            Assert.Equal(new DateTime(2026, 3, 3, 9, 0, 0), moved.StartOn);
            Assert.Equal(new DateTime(2026, 3, 3, 11, 0, 0), moved.EndOn);
        }

        /// <summary>
        /// Another project attached to the scheduler's view model shows its own labels only,
        /// not the first project's as well.
        /// </summary>
        [Fact]
        public void AnotherProjectShowsOnlyItsOwnLabels()
        {
            var session = QuabeRaOfficeDatabase.Open().GetSession();
            var first = (ScheduleProjectObject)session.GetNewObject(typeof(ScheduleProjectObject));
            first.Labels.Add(new ScheduleLabelObject(first.Session) { Name = "Inspection", LabelID = 1 });
            var second = (ScheduleProjectObject)session.GetNewObject(typeof(ScheduleProjectObject));
            second.Labels.Add(new ScheduleLabelObject(second.Session) { Name = "Audit", LabelID = 1 });

            var viewModel = new ScheduleViewModel(first);
            var scheduler = new SchedulerControl();
            viewModel.InitializeControl(scheduler);
            viewModel.ViewModelObject = second;
            Assert.Equal(new[] { "Audit" }, scheduler.DataStorage.Appointments.Labels.Select(l => l.DisplayName));
        }
    }
}
