/*
 * Extends the Gantt view model contract with an XAF object space, through which the view model's
 * data can be read and changed.
 */
using DevExpress.ExpressApp;
using System.Windows.Forms;
using QuabeRa.Commands.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.Gantt.Interfaces
{
    public interface IXafGanttViewModel : IGanttViewModel
    {
        IObjectSpace ObjectSpace { get; }
    }
}
