/*
 * Base for shape commands on IDiagramViewModel: buttons are large and enabled in every state,
 * whatever the selection.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public abstract class ShapeCommandBase : DiagramCommandModuleBase
    {
        public ShapeCommandBase(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;

        public override bool CanExecute() => true;
    }
}
