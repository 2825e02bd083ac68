using System;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.Schedule.Interfaces;

namespace QuabeRa.Office.Schedule
{
    /// <summary>
    /// A calendar: its appointments, resources and labels are aggregated, so deleting the project deletes them.
    /// </summary>
    [DefaultClassOptions]
    [NavigationItem("Tasks")]
    [ModelDefault("Caption", "Schedule Projects")]
    public class ScheduleProjectObject : CalneMex, IScheduleProject
    {
        private string name;
        private string description;
        private string category;
        private DateTime? startDate;

        public ScheduleProjectObject() : base() { }
        public ScheduleProjectObject(Session session) : base(session) { }

        public string Name
        {
            get { return this.name; }
            set { base.SetProperty(ref this.name, value, "Name"); }
        }

        [Size(SizeAttribute.Unlimited)]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.MemoPropertyEditorBrirera")]
        public string Description
        {
            get { return this.description; }
            set { base.SetProperty(ref this.description, value, "Description"); }
        }

        public string Category
        {
            get { return this.category; }
            set { base.SetProperty(ref this.category, value, "Category"); }
        }

        public DateTime? StartDate
        {
            get { return this.startDate; }
            set { base.SetProperty(ref this.startDate, value, "StartDate"); }
        }

        [Association("Schedule-ProjectAppointments")]
        [Aggregated]
        public XPCollection<ScheduleAppObject> Appointments
        {
            get { return GetCollection<ScheduleAppObject>("Appointments"); }
        }

        [Association("Schedule-ProjectResources")]
        [Aggregated]
        public XPCollection<ScheduleResourceObject> Resources
        {
            get { return GetCollection<ScheduleResourceObject>("Resources"); }
        }

        [Association("Schedule-ProjectLabels")]
        [Aggregated]
        public XPCollection<ScheduleLabelObject> Labels
        {
            get { return GetCollection<ScheduleLabelObject>("Labels"); }
        }
    }
}
