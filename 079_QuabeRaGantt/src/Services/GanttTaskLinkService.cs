/*
 * Keeps a LinksControl filled with the URL links of whichever task the view model has selected. It
 * reloads on each TaskSelectionChanged, and when no task is selected the list is set to null. The
 * control's edit and remove requests are forwarded to the view model's EditLink and RemoveLink, so
 * persistence stays in the view model. The service owns the LinksControl and disposes it.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Data.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Gantt.Interfaces;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Gantt;
using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Office.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Gantt.Services
{
    public class GanttTaskLinkService :  INotifyPropertyChanged, IDisposable
    {
        private IGanttViewModel viewModel;
        private LinksControl linkControl;
         
        /// <summary>
        /// The control is created in read-only mode when the view model is read-only at
        /// construction time; SetReadOnly can switch it later.
        /// </summary>
        public GanttTaskLinkService(IGanttViewModel ganttViewModel)
        {
            viewModel = ganttViewModel;
            viewModel.TaskSelectionChanged += ViewModel_TaskSelectionChanged;
            linkControl = new LinksControl();
            if (ganttViewModel.ReadOnly)
            {
                linkControl.SetReadOnly();
            }
            linkControl.EditSelectedLink += LinkControl_EditSelectedLink;
            linkControl.RemoveSelectedLink += LinkControl_RemoveSelectedLink;
        }
        /// <summary>
        /// Read on every use, so each member sees the view model's current selection rather than a
        /// cached task.
        /// </summary>
        IGanttTask task { get => viewModel.SelectedTask; }

        public Control Control { get => linkControl; }

       
        public void SetReadOnly()
        {
            linkControl.SetReadOnly();
        }

        /// <summary>
        /// Cast from the control's selection; null when nothing is selected.
        /// </summary>
        public GanttTaskLink SelectedLink { get => (GanttTaskLink)linkControl.SelectedLink; }

        /// <summary>
        /// Called by GanttViewModel.ClearLinks after the user confirms. The links are copied with
        /// ToList first so that removing them from task.Links does not change the sequence being
        /// iterated. Each link is detached and then deleted, the whole set is saved once, and the
        /// list is reloaded, leaving it empty.
        /// </summary>
        public void ClearAllLinks()
        {
            foreach (var link in task.Links.ToList())
            {
                task.Links.Remove(link, true);
                link.DeleteObject();

            }
            viewModel.Save();
            InitializeLinks();
        }

        public void InitializeLinks()
        {
            if (task == null)
            {
                linkControl.Links = null;
                return;
            }

            // A snapshot list is handed to the control, so later changes to task.Links show only
            // after another call.
            linkControl.Links = task.Links.ToList();
        }


        private void LinkControl_RemoveSelectedLink(object sender, EventArgs e)
        {
            {
                if (SelectedLink != null)
                {
                    // RemoveLink removes, deletes, saves and reloads itself; the reload here
                    // repeats that.
                    viewModel.RemoveLink();
                    InitializeLinks();
                }
            }
        }

        private void LinkControl_EditSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink != null)
            {
                viewModel.EditLink(SelectedLink);
            }
        }

        /// <summary>
        /// Keeps the displayed links tied to the current selection, including clearing them when
        /// the selection becomes null.
        /// </summary>
        private void ViewModel_TaskSelectionChanged(object sender, EventArgs e)
        {
            InitializeLinks();
        }
        #region IDisposable Members
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        public void Dispose()
        {
            linkControl?.Dispose();
        }

        #endregion
    }
}
