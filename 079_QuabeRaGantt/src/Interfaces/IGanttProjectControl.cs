/*
 * Contract for a Gantt display: a settable selected task, a selection-changed event, printing and
 * refreshing.
 */
using System;
using QuabeRa.Office.Gantt.Interfaces;

namespace QuabeRa.Gantt.Interfaces
{
    public interface IGanttProjectControl
    {
        IGanttTask SelectedTask { get; set; }

        event EventHandler TaskSelectionChanged;

        void Print();

        void RefreshGantt();
    }
}
