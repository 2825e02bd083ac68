/*
 * A schedule resource with a caption, a description and a colour, belonging to a project and
 * linked to events. It exposes its key and an OLE colour for the IResource contract.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Xpo;


using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;

using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.Schedule.Interfaces;

namespace QuabeRa.Office.Schedule
{
    public class ScheduleResourceObject : CalneMex, IScheduleResource, IResource
    {
        private string caption;
        private string description;
        private Color color;
        private ScheduleProjectObject project;

        public ScheduleResourceObject(Session session) : base(session) { }

        /// <summary>
        /// Satisfies IResource's Id with the object's ObjectId.
        /// </summary>
        public object Id
        {
            get { return ObjectId; }
        }

        public string Caption
        {
            get { return this.caption; }
            set { base.SetProperty(ref this.caption, value, "caption"); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return this.description; }
            set { base.SetProperty(ref this.description, value, "Description"); }
        }

        /// <summary>
        /// Computed, not stored: Color.Red gives 255 and Color.White gives 16777215, since OLE
        /// colours put red in the low byte.
        /// </summary>
        [NonPersistent]
        [Browsable(false)]
        public int OleColor 
        {
            get { return ColorTranslator.ToOle(color); }
        }

        /// <summary>
        /// Persisted as an integer through ColorToIntConverter.
        /// </summary>
        [ValueConverter(typeof(ColorToIntConverter))]
        public Color Color
        {
            get { return this.color; }
            set { base.SetPropertyValue("Color", ref this.color, value); }
        }

        [Association("Schedule-ProjectResources")]
        public ScheduleProjectObject Project
        {
            get { return this.project; }
            set { base.SetProperty(ref this.project, value, "Project"); }
        }

        [Association("Event-Resource")]
        public XPCollection<ScheduleEventBase> Events
        {
            get { return GetCollection<ScheduleEventBase>("Events"); }
        }

        /// <summary>
        /// Runs only for newly created resources; the field is set directly, so a new resource
        /// starts white without raising a Color change.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.color = Color.White;
        }        
    }
}
