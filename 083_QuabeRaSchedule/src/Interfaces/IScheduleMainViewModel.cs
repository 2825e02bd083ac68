using System.Windows.Forms;
using QuabeRa.ModuleBase.Documents.Interfaces;

namespace QuabeRa.Schedule.Interfaces
{
    /// <summary>
    /// The main schedule of a project, with its web page and research window.
    /// </summary>
    public interface IScheduleMainViewModel : IScheduleDocumentViewModel, IResearch
    {
        Control WebpageControl { get; }
    }
}
