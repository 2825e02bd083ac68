using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Modules
{
    /// <summary>
    /// The document module of a mind map: the diagram module's window, ribbon and commands over its view model.
    /// </summary>
    public class MindmapModule : DiagramModule, IMindmapModule
    {
        public MindmapModule() : this(TypeRepository.GetItem<IMindmapViewModel>()) { }

        public MindmapModule(IMindmapViewModel viewModel) : base(viewModel)
        {
        }
    }
}
