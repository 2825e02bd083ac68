/*
 * Base for positioning commands that need two or more selected items: a count of 2 enables them,
 * while 1 or 0 does not. Buttons are small with text.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public abstract class PositionCommandBase : DiagramCommandModuleBase
    {
        public PositionCommandBase(IDiagramViewModel diagram) : base(diagram)
        {
        }
        public override bool CanExecute()
        {
            if (Control.ItemSelectionCount > 1)
                return true;

            return false;
        }

        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;
    }
}
