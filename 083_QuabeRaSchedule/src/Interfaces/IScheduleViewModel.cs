/*
 * Declares the schedule view model contract: the project being shown, the scheduler control it
 * drives, event and link selection state, and the actions that the schedule commands call.
 */
#region Imports

using DevExpress.XtraScheduler;
using System;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Schedule.Interfaces;


#endregion //Imports

namespace QuabeRa.Schedule.Interfaces
{
    public interface IScheduleViewModel : IModuleDetailViewModel
    {
        IScheduleProject Project { get; }

        void New();

        void InitializeControl(SchedulerControl control);

        /// <summary>
        /// Read by the note and add-link commands to decide whether they are enabled.
        /// </summary>
        Boolean IsEventSelected { get; }

        IScheduleEvent SelectedEvent { get; }

        Control Control { get; }

        void SetStartDate(DateTime date);

        void ShowResources(); 

        void ShowLabels();

        void ShowNote();
        
        void ShowNote(IScheduleEvent scheduleEvent);

        void AddLink();

        /// <summary>
        /// RemoveLinkCommand enables itself from this value.
        /// </summary>
        Boolean IsLinkSelected { get; }

        void RemoveLink();

        void EditLink(IUrlLink link);

        /// <summary>
        /// ClearLinksCommand enables itself from this value.
        /// </summary>
        Boolean HasLinks { get; }

        void ClearLinks();

        void SetTabView();

        Control LinkControl { get; }
        Control WebpageControl { get; }

        event EventHandler EventSelectionChanged;
    }
}
