using QuabeRa.ModuleBase.Documents.Interfaces;

namespace QuabeRa.Gantt.Interfaces
{
    /// <summary>
    /// A Gantt view model that also keeps the documents of each task (the module's document
    /// view model, as the other document modules have it).
    /// </summary>
    public interface IGanttDocumentViewModel : IGanttViewModel, IDocumentModuleViewModel
    {
    }

    public interface IGanttMainViewModel : IGanttViewModel
    {
    }
}
