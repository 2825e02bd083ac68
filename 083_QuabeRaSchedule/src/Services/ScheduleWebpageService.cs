/*
 * Keeps a WebUrlControl and the Url of the schedule's selected event in step in both directions. A
 * selection change loads the event's Url into the control. An address change in the control writes
 * the new Url back to the event and saves it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeRa.Modules.Browser.Controls;
using QuabeRa.Office.Schedule.Interfaces;
using QuabeRa.Schedule.Interfaces;

namespace QuabeRa.Schedule.Services
{
    public class ScheduleWebpageService
        : INotifyPropertyChanged, IDisposable
    {
        private IScheduleViewModel viewModel;
        private WebUrlControl webpageControl;

        public ScheduleWebpageService(IScheduleViewModel scheduleViewModel, bool isViewer = false)
        {
            this.viewModel = scheduleViewModel;
            viewModel.EventSelectionChanged += ViewModel_EventSelectionChanged;
            webpageControl = new WebUrlControl();
            // Viewer mode makes the control read-only, so users cannot enter a new address there.
            webpageControl.IsReadOnly = isViewer;
            webpageControl.WebViewModel.AddressChangedEvent += WebpageControl_AddressChangedEvent;
        }

        private IScheduleEvent task { get { return viewModel.SelectedEvent; } }

        public bool WebpagesChanged { get; set; }

        public Control Control { get { return webpageControl; } }

        private void ViewModel_EventSelectionChanged(object sender, EventArgs e)
        {
            // With no selected event the control gets a null Url.
            webpageControl.Url = task?.Url;
        }

        private void WebpageControl_AddressChangedEvent(object sender, EventArgs e)
        {
            // The comparison skips the save when nothing differs. For example, if loading the Url
            // on a selection change raises this event, the two values match and no save happens.
            if (this.task != null && task.Url != webpageControl.Url)
            {
                task.Url = webpageControl.Url;
                task.Save();
            }
        }

        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion Events

        #region Dispose
        public void Dispose()
        {
            this.webpageControl?.Dispose();
        }
        #endregion Dispose
    }
}
