/*
 * Caption-less command that derives directly from GraphicCommandControlBase, so it has no
 * inherited always-true default; its own CanExecute requires an editable graphic with shapes
 * selected.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicShowShapeStylePageCommand : GraphicCommandControlBase
    {
        public GraphicShowShapeStylePageCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }


        public override string Caption => "";

 

 

        public override bool CanExecute()
        {
            // IsShapesSelected is queried only when ReadOnly is false.
            return !Control.ReadOnly&&Control.IsShapesSelected();
        }

        public override void Execute()
        {
        }
    }
}
