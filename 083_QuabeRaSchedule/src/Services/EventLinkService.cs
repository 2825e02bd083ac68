/*
 * Shows the links of the schedule's currently selected event in a LinksControl and keeps that list
 * in step with the view model. A selection change on the view model reloads the list. Edit and
 * remove requests from the control go to the view model and set LinksChanged so callers can tell
 * that links were touched.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Schedule;
using QuabeRa.Office.Schedule.Interfaces;
using QuabeRa.Schedule.Interfaces;

namespace QuabeRa.Schedule.Services
{
    public class EventLinkService
        : INotifyPropertyChanged, IDisposable
    {
        private IScheduleViewModel viewModel;
        private LinksControl linkControl;

        public EventLinkService(IScheduleViewModel scheduleViewModel)
        {
            this.viewModel = scheduleViewModel;
            // The handler only reloads the list, so it reads whichever event is selected at the
            // moment it fires.
            viewModel.EventSelectionChanged += ViewModel_TaskSelectionChanged;
            linkControl = new LinksControl();

            if (this.viewModel.ReadOnly)
                linkControl.SetReadOnly();

            linkControl.EditSelectedLink += LinkControl_EditSelectedLink;
            linkControl.RemoveSelectedLink += LinkControl_RemoveSelectedLink;
        }

        /// <summary>
        /// Recomputed on every read from the view model's selection, so it can be null when nothing
        /// is selected.
        /// </summary>
        private IScheduleEvent scheduleEvent { get { return this.viewModel.SelectedEvent; } }

        public bool LinksChanged { get; set; }

        public Control Control { get { return linkControl; } }

        public void SetReadOnly()
        {
            linkControl.SetReadOnly();
        }

        public ScheduleAppLink SelectedLink { get { return (ScheduleAppLink)linkControl.SelectedLink; } }

        public void ClearAllLinks()
        {
            // Loops over a ToList snapshot, so removing links from the event does not change the
            // sequence being looped over.
            foreach (var link in scheduleEvent.Links.ToList())
            {
                scheduleEvent.Links.Remove(link, true);
                link.DeleteObject();
            }
            InitializeLinks();
        }

        public void InitializeLinks()
        {
            if (this.scheduleEvent == null)
            {
                this.linkControl.Links = null;
                return;
            }

            // The control gets a separate list rather than the event's own collection, so it must
            // be rebuilt through this method after links are added or removed.
            this.linkControl.Links = this.scheduleEvent.Links.ToList();
        }

        private void LinkControl_RemoveSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink != null)
            {
                this.viewModel.RemoveLink();
                this.LinksChanged = true;
                // Reloads the list because the control still holds the snapshot taken before the
                // removal.
                this.InitializeLinks();
            }
        }

        private void LinkControl_EditSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink != null)
            {
                this.viewModel.EditLink(SelectedLink);
                this.LinksChanged = true;
            }
        }

        private void ViewModel_TaskSelectionChanged(object sender, EventArgs e)
        {
            this.InitializeLinks();
        }

        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion Events

        #region Dispose
        public void Dispose()
        {
            this.linkControl?.Dispose();
        }
        #endregion Dispose
    }
}
