using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Office.Schedule
{
    /// <summary>
    /// A coloured label of a schedule project; appointments keep its LabelID.
    /// </summary>
    [NoNavigation]
    public class ScheduleLabelObject : CalneMex
    {
        private string name;
        private int color;
        private int labelID;
        private ScheduleProjectObject project;

        public ScheduleLabelObject() : base() { }
        public ScheduleLabelObject(Session session) : base(session) { }

        public string Name
        {
            get { return this.name; }
            set { base.SetProperty(ref this.name, value, "Name"); }
        }

        /// <summary>
        /// The ARGB value of the label's colour.
        /// </summary>
        public int Color
        {
            get { return this.color; }
            set { base.SetProperty(ref this.color, value, "Color"); }
        }

        public int LabelID
        {
            get { return this.labelID; }
            set { base.SetProperty(ref this.labelID, value, "LabelID"); }
        }

        [Association("Schedule-ProjectLabels")]
        public ScheduleProjectObject Project
        {
            get { return project; }
            set { base.SetProperty(ref project, value, "Project"); }
        }
    }
}
