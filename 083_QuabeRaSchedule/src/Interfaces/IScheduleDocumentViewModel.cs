using QuabeRa.ModuleBase.Documents.Interfaces;

namespace QuabeRa.Schedule.Interfaces
{
    /// <summary>
    /// A schedule whose appointments carry documents of the other modules.
    /// </summary>
    public interface IScheduleDocumentViewModel : IScheduleViewModel, IDocumentModuleViewModel
    {
        void EditDocumentText(string id);
    }
}
