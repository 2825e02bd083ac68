/*
 * Keeps a web page control in step with the Gantt view model's selected task in both directions. A
 * selection change loads the task's Url into the control, or clears the control when no task is
 * selected. A navigation in the control writes the new address back to the selected task and saves
 * it.
 */
using System;
using System.ComponentModel;
using QuabeRa.Data.Interfaces;
using QuabeRa.Modules.Browser.Controls;
using QuabeRa.Gantt.Interfaces;
using System.Windows.Forms;

namespace QuabeRa.Gantt.Services
{
    public class GanttWebpageService : INotifyPropertyChanged, IDisposable
    {

        IGanttViewModel viewModel;
        WebUrlControl webpageControl;
        public GanttWebpageService(IGanttViewModel ganttViewModel, bool isViewer = false)
        {
            viewModel = ganttViewModel;
            viewModel.TaskSelectionChanged += ViewModel_TaskSelectionChanged;

            webpageControl = new WebUrlControl();
            // In viewer mode the control is made read-only.
            webpageControl.IsReadOnly = isViewer;
            webpageControl.WebViewModel.AddressChangedEvent += WebpageControl_AddressChangedEvent;
        }


        private QuabeRa.Office.Gantt.Interfaces.IGanttTask task
        {
            get
            {
                return viewModel.SelectedTask;
            }
        }

        public Control Control
        {
            get
            {
                return webpageControl;
            }
        }

        void ViewModel_TaskSelectionChanged(object sender, EventArgs e)
        {
            // With no selected task, the control is cleared so the previous task's page is not
            // left showing.
            if (task == null)
            {
                webpageControl.Clear();
            }
            else
            {
                webpageControl.Url = task.Url;
            }
        }

        void WebpageControl_AddressChangedEvent(object sender, EventArgs e)
        {
            if (task != null) 
            { 
                // Comparing first skips the save when the task already holds this address.
                if (task.Url != webpageControl.Url)
                {
                    task.Url = webpageControl.Url;
                    ((IDatabaseObject)task).SaveChanges(true);
                }             
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void Dispose()
        {
            // The service created this control, so it disposes it.
            webpageControl?.Dispose();
        }
    }
}
