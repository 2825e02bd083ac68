using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Modules
{
    /// <summary>
    /// The document module of a picture (graphic): the diagram module's window, ribbon and commands over its view model.
    /// </summary>
    public class GraphicImageModule : DiagramModule, IGraphicModule
    {
        public GraphicImageModule() : this(TypeRepository.GetItem<IGraphicViewModel>()) { }

        public GraphicImageModule(IGraphicViewModel viewModel) : base(viewModel)
        {
        }
    }
}
