// Stand-in for Telerik UI for WPF, which no registry serves: the services that a diagram tool works through.

namespace Telerik.Windows.Diagrams.Core
{
    public interface IGraphServiceLocator : IServiceLocator
    {
        ISelectionService<IDiagramItem> SelectionService { get; }
        IHitTestService HitTestService { get; }
        IControllerService ControllerService { get; }
        IUndoRedoService UndoRedoService { get; }
        IManipulationPointService ManipulationPointService { get; }
        IDataTransferService DataTransferService { get; }
        ISerializationService SerializationService { get; }
        ISnappingService SnappingService { get; }
        IToolService ToolService { get; }
    }
}
