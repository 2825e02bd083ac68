/*
 * Gantt view model for use inside an XAF application. New tasks, links and resources are created
 * in the supplied object space, with concrete types looked up in TypeRepository instead of the
 * project's session. Saving first opens the XAF details popup for a new project with no name, then
 * saves through the base class and publishes a SaveObjectEvent for the project. Editing always
 * goes through the application's detail popup on the same object space.
 */
using DevExpress.ExpressApp;
using DevExpress.XtraGantt.Scheduling;
using DevExpress.XtraTreeList.Nodes;
using QuabeRa.Data.Events;
using QuabeRa.Gantt.Interfaces;
using QuabeRa.Gantt.Services;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Gantt;
using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Office.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Gantt.ViewModels
{
    public class XafGanttViewModel : GanttViewModel, IXafGanttViewModel
    {
        public XafGanttViewModel() { }
        public XafGanttViewModel(IGanttProject Project) : base(Project) { }
        /// <summary>
        /// Chains through the one-argument constructor, so the base still subscribes to the
        /// project's property changes.
        /// </summary>
        public XafGanttViewModel(IGanttProject project, IObjectSpace objectSpace, XafApplication application) : this(project)
        {
            this.objectSpace = objectSpace;
            this.application = application;
        }
        XafApplication application;
        IObjectSpace objectSpace;
        public IObjectSpace ObjectSpace { get => objectSpace; }

        public override void Save()
        {
            // A new unnamed project gets the details popup before saving; the save goes ahead
            // whatever the popup returns.
            if (Project.IsNew() && Project.Name.IsNullOrEmpty())
            {
                Edit();
            }
            base.Save();
            // Published after the base save so listeners see the persisted project.
            EventPublisher.SendEvent(new SaveObjectEvent(Project));
        }
        public override bool Edit()
        {
            // The application is resolved from TypeRepository on each call, not taken from the
            // application field.
            var application = TypeRepository.GetItem<IApplication>();
            return application.ShowDetailPopup(ObjectSpace, Project, "Project Details", false);
        }

        protected override IGanttTask NewTask()
        {
            // The as cast yields null if the created object does not implement IGanttTask; the
            // same holds for the link and resource overrides below.
            return objectSpace.CreateObject(TypeRepository.GetType<IGanttTask>()) as IGanttTask;
        }
        protected override IUrlLink NewLink()
        {
            return objectSpace.CreateObject(TypeRepository.GetType<IUrlLink>()) as IUrlLink;
        }
        public override IGanttResource NewResource()
        {
            return objectSpace.CreateObject(TypeRepository.GetType<IGanttResource>()) as IGanttResource;
        }
    }
}
