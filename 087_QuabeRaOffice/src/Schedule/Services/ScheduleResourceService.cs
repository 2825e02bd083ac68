/*
 * Keeps a reference to a schedule project and listens to its PropertyChanged event from
 * construction onward.
 */
using System.ComponentModel;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Schedule.Interfaces;

namespace QuabeRa.Office.Schedule.Services
{
    public class ScheduleResourceService
    {
        private IScheduleProject project;

        public ScheduleResourceService(IScheduleProject scheduleProject)
        {
            this.project = scheduleProject;
            // Through this handler the project holds a reference back to the service, so the
            // service stays reachable while the project is.
            this.project.PropertyChanged += Project_PropertyChanged;
        }

        private void Project_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        private void UpdateResources()
        {

        }
    }
}
