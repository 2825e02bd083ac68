/*
 * Binds a scheduler control to a schedule project. InitializeControl stores the control, moves it
 * to the project's start date, hooks selection changes, loads the project labels into the
 * control's storage, creates field mappings and sets appointments and resources as data sources.
 * Selection is turned into SelectedEvent, which the link, note and document features act on. As an
 * event listener it keeps the storage labels in step with label objects: saved labels are added or
 * updated, and deleted labels are cleared from appointments and removed. Services are registered
 * on attach, and the control is re-initialized if it was already set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Providers;
using QuabeRa.Data;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Schedule;
using QuabeRa.Office.Schedule.Interfaces;
using QuabeRa.Schedule.Controls;
using QuabeRa.Schedule.Helper;
using QuabeRa.Schedule.Interfaces;
using QuabeRa.Schedule.Services;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Word.Controls;

namespace QuabeRa.Schedule.ViewModels
{
    public class ScheduleViewModel : DocumentBaseViewModel, IScheduleViewModel, IEventListener<DeleteObjectEvent>, IEventListener<BeforeSaveEvent>
    {
        /// <summary>
        /// Null until InitializeControl runs; DataStorage and most members below depend on it.
        /// </summary>
        protected SchedulerControl scheduler;

        public event EventHandler EventSelectionChanged;   

        public ScheduleViewModel() : base()
        {
        }

        public ScheduleViewModel(IScheduleProject schedule) : base(schedule)
        {
        }

        public IScheduleProject Project => ViewModelObject as IScheduleProject;

        public Control Control => scheduler;

        protected ISchedulerStorage DataStorage => scheduler.DataStorage;

        public override bool NeedSave
        {
            get
            {
                // The checks run in order. Read-only never saves. A new project with no
                // appointments is not worth saving. Pending session changes, or else an empty
                // name, force a save. For example, a new project with one appointment and no name
                // returns true, because its session or name check is reached.
                if (ReadOnly)
                    return false;

                if (IsNew() && Project.Appointments.Count == 0)
                    return false;

                if (ViewModelObject.DbSession.HasChanges())
                    return true;

                if (Project.Name.IsNullOrEmpty())
                    return true;

                return false;
            }
        }

        public virtual void New()
        {
        }

        public override bool Edit()
        {
            using (var div = new ScheduleOptionsDialog(Project))
            {
                // The options dialog gets the project itself, so the result only reports whether
                // the user pressed OK.
                if (DialogHelper.GetDialogService(this).ShowDialog(div) == DialogResult.OK)
                {
                    return true;
                }

                return false;
            }
        }

        public virtual string GetName()
        {
            // Returns an empty string instead of failing when no project is attached.
            if (Project == null)
                return string.Empty;

            return Project.Name;
        }

        public override void Delete()
        {
            // The base delete runs only after the user answers Yes.
            var answer = XtraMessageBox.Show("Would you like to delete the current project?", "Delete Confirmation", MessageBoxButtons.YesNo);

            if (answer == DialogResult.Yes)
            {
                base.Delete();
            }
        }

        #region Initialization

        public void SetTabView()
        {
            // Acts as a toggle. Tabs switch back to the default style with no grouping; any other
            // style switches to tabs grouped by resource.
            if (scheduler.OptionsView.ResourceCategories.ResourceDisplayStyle == ResourceDisplayStyle.Tabs)
            {
                scheduler.OptionsView.ResourceCategories.ResourceDisplayStyle = ResourceDisplayStyle.Default;
                scheduler.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.None;
                return;
            }

            scheduler.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            scheduler.OptionsView.ResourceCategories.ResourceDisplayStyle = ResourceDisplayStyle.Tabs;
        }

        public virtual void InitializeControl(SchedulerControl control)
        {
            // The control reference is stored first because SetStartDate, the label setup and
            // DataStorage all go through it.
            scheduler = control;

            // Without a saved start date the view opens on today.
            if (Project.StartDate.HasValue)
                SetStartDate(Project.StartDate.Value);
            else
            {
                scheduler.GoToToday();
            }

            scheduler.SelectionChanged += Scheduler_SelectionChanged;
            // Labels and mappings are set up before the data sources are assigned, so appointments
            // bind with their labels and fields already known.
            InitializeLabels();
            CreateMappings();

            DataStorage.Appointments.DataSource = Project.Appointments;
            DataStorage.Resources.DataSource = Project.Resources;
            // Resource sharing lets one appointment belong to several resources.
            DataStorage.Appointments.ResourceSharing = true;
            DataStorage.AppointmentsInserted += DataStorage_AppointmentsInserted;

            // Registers for DeleteObjectEvent and BeforeSaveEvent so label changes reach the
            // storage; Dispose unregisters.
            EventPublisher.RegisterListener(this);
        }

        #region DATA STORAGE

        public void SetStartDate(DateTime date)
        {
            scheduler.GoToDate(date);
        }

        public void ShowResources()
        {
            // The using block disposes the dialog after it closes, whatever its result.
            var dlg = new ResourcesDialog(this);

            using (dlg)
            {
                DialogHelper.GetDialogService(this).ShowDialog(dlg);
            }
        }

        public void ShowLabels()
        {
            var dlg = new LabelGridControl();

            using (dlg)
            {
                // The names already in storage are lowercased before the dialog gets them together
                // with the project's labels.
                var currentNames = new List<string>(DataStorage.Appointments.Labels.Select(c => c.DisplayName.ToLower()));
                dlg.Initialize(Project.Labels, currentNames);
                DialogHelper.GetDialogService(this).ShowDialog(dlg);
            }
        }

        // return true if new label
        private bool UpdateLabel(ScheduleLabelObject label)
        {
            var storage = DataStorage.Appointments.Labels;
            // Looked up by LabelID, the same id labels are created and removed by.
            var storedLabel = storage.GetById(label.LabelID);

            if (storedLabel == null)
            {
                CreateNewLabel(label);
                return true;
            }

            // An existing label only has its colour, stored as an ARGB integer, and its display
            // name refreshed.
            storedLabel.SetColor(Color.FromArgb(label.Color));
            storedLabel.DisplayName = label.Name;
            return false;
        }

        private void CreateNewLabel(ScheduleLabelObject label)
        {
            var storage = DataStorage.Appointments.Labels;
            // The label name is passed for both text arguments, and the colour is converted from
            // its ARGB integer.
            var appLabel = storage.CreateNewLabel(label.LabelID, label.Name, label.Name);
            appLabel.SetColor(Color.FromArgb(label.Color));
            storage.Add(appLabel);
        }

        private void InitializeLabels()
        {
            var storage = DataStorage.Appointments.Labels;
            // Clearing first means a repeated initialization does not leave stale or duplicate
            // labels.
            storage.Clear();

            foreach (var label in Project.Labels)
            {
                var appLabel = storage.CreateNewLabel(label.LabelID, label.Name, label.Name);
                appLabel.SetColor(Color.FromArgb(label.Color));
                storage.Add(appLabel);
            }
        }

        private void RemoveLabel(ScheduleLabelObject label)
        {
            var storage = DataStorage.Appointments.Labels;

            var appLabel = storage.GetById(label.LabelID);

            // A label that is not in storage is ignored.
            if (appLabel != null)
            {
                storage.Remove(appLabel);
            }
        }

        private void CreateMappings()
        {
            ScheduleStorageHelper.CreateStorageMappings(DataStorage);
        }
        #endregion
        #endregion

        #region Selection
        public bool IsEventSelected
        {
            get
            {
                // No selection is reported before a control is attached, even if selectedEvent is
                // still set.
                if (scheduler == null)
                    return false;

                return selectedEvent != null;
            }
        }

        private IScheduleEvent selectedEvent;
        public IScheduleEvent SelectedEvent
        {
            get
            {
                return selectedEvent;
            }
            set
            {
                // Assigning the same event again returns early, so EventSelectionChanged fires
                // only on a real change.
                if (selectedEvent == value)
                    return;

                selectedEvent = value;

                if (EventSelectionChanged != null)
                    EventSelectionChanged(this, EventArgs.Empty);
            }
        }
		#endregion

        #region LINKS
		public Control LinkControl => LinkService.Control;

        protected EventLinkService LinkService { get; set; }

		public bool HasLinks
        {
            get
            {
                // With no selected event there are no links, which guards the SelectedEvent access
                // below.
                if (!IsEventSelected)
                    return false;

                return SelectedEvent.Links.Count() > 0;
            }
        }

        public bool IsLinkSelected
        {
            get
            {
                // Read-only views report no selected link, so link editing stays off even when a
                // link is highlighted.
                if (ReadOnly)
                    return false;

                return LinkService.SelectedLink != null;
            }
        }

        public void AddLink()
        {
            // The new link is created in the selected event's session, so a selected event is
            // required before this is called.
            var link = new ScheduleAppLink(SelectedEvent.Session);

            using (var diag = new ModuleBase.Controls.LinkDialog(link))
            {
                if (DialogHelper.GetDialogService(this).ShowDialog(diag) == DialogResult.OK)
                {
                    // The link is attached, saved and the list reloaded only on OK; Cancel leaves
                    // the event unchanged.
                    SelectedEvent.Links.Add(link, true);
                    Save();
                    LinkService.InitializeLinks();
                }
            }
        }

        public void RemoveLink()
        {
            var link = LinkService.SelectedLink;

            if (link != null)
            {
                // The link is removed from the event and its object deleted before saving, and
                // then the list is reloaded to show the change.
                SelectedEvent.Links.Remove(link, true);
                link.DeleteObject();
                Save();
                LinkService.InitializeLinks();
            }
        }

        public void ClearLinks()
        {
            var answer = XtraMessageBox.Show("Would you like to remove all Links?", "Confirmation", MessageBoxButtons.YesNo);

            if (answer == DialogResult.Yes)
            {
                // Saved only after the user confirms; answering No keeps every link.
                LinkService.ClearAllLinks();
                Save();
            }
        }

        public void EditLink(IUrlLink link)
        {
            using (var diag = new ModuleBase.Controls.LinkDialog(link))
            {
                // Only the list is refreshed here; nothing in this method saves the edited link.
                if (DialogHelper.GetDialogService(this).ShowDialog(diag) == DialogResult.OK)
                {
                    LinkService.InitializeLinks();
                }
            }
        }
        #endregion

        #region Web Page
        protected ScheduleWebpageService WebsiteService { get; set; }

		public Control WebpageControl => WebsiteService.Control;
        #endregion

        #region Notes

        public void ShowNote()
        {
            // Does nothing when no event is selected.
            if (SelectedEvent != null)
            {
                ShowNote(SelectedEvent);
            }
        }

        public void ShowNote(IScheduleEvent scheduleEvent)
        {
            var dlgService = DialogHelper.GetDialogService(this);

            using (var div = new NoteDialog())
            {
                div.Note = scheduleEvent.Note;
                
                if (dlgService.ShowDialog(div) == DialogResult.OK)
                {
                    // The note is written back and saved only on OK.
                    scheduleEvent.Note = div.Note;
                    Save();
                }
            }
        }
        #endregion
        
        /// <summary>
        /// MainCalModuleViewModel overrides this with MainScheduleObject.
        /// </summary>
        protected override Type GetObjectType()
		{
            return typeof(ScheduleProjectObject);
        }

        protected override void OnViewModelObjectAttached()
        {
            base.OnViewModelObjectAttached();
            // Services are registered each time an object is attached; the null guards in
            // RegisterServices keep existing instances.
            RegisterServices();

            // When a control is already bound, it is re-initialized so it shows the newly attached
            // project.
            if (scheduler != null)
            {
                InitializeControl(scheduler);
            }
        }

        protected virtual void RegisterServices()
        {
            if (LinkService == null)
                LinkService = new EventLinkService(this);

            if (WebsiteService == null)
                WebsiteService = new ScheduleWebpageService(this, false);
        }

		#region Events
		private void Scheduler_SelectionChanged(object sender, EventArgs e)
        {
            // An empty selection clears SelectedEvent.
            if (scheduler.SelectedAppointments.Count == 0)
            {
                SelectedEvent = null;
                return;
            }

            // Only the first selected appointment counts. It is mapped back to its source object,
            // and the result is null if that object is not an IScheduleEvent.
            SelectedEvent = scheduler.SelectedAppointments[0].GetSourceObject(DataStorage) as IScheduleEvent;
        }

        private void DataStorage_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
            // The first inserted appointment replaces the current selection, so a newly created
            // appointment becomes the selected one.
            var apt = (Appointment)e.Objects[0];
            scheduler.SelectedAppointments.Clear();
            scheduler.SelectedAppointments.Add(apt);
        }
		#endregion

		#region DISPOSE
		public override void Dispose()
		{
            EventPublisher.UnregisterListener(this);
            base.Dispose();
        }
		#endregion

		#region EVENTS

		public void Handle(DeleteObjectEvent message)
		{
            // Reacts only to deleted label objects; other deletions are ignored.
            if (message.ObjectType == typeof(ScheduleLabelObject))
            {
                var label = message.Object as ScheduleLabelObject;

                // Appointments that use the deleted label's id are reset to 0 before the label
                // leaves storage. For example, two appointments with Label 3 both end up with
                // Label 0.
                foreach (var apt in Project.Appointments.Where(c => c.Label == label.LabelID))
                {
                    apt.Label = 0;
                }

                RemoveLabel(label);
            }
        }
        #endregion

        /// <summary>
        /// New labels are added here. Changes to existing labels go through UpdateLabel.
        /// </summary>
        public void Handle(BeforeSaveEvent message)
        {
            // Only label objects are handled; saves of other object types pass through unchanged.
            if (message.ObjectType == typeof(ScheduleLabelObject))
            {
                var label = message.Object as ScheduleLabelObject;
                if (message.IsNew)
                    CreateNewLabel(label);
                else
                    UpdateLabel(label);
            }
        }
    }
}
