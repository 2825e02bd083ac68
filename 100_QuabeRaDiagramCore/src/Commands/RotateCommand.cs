/*
 * Ribbon commands that rotate the selected diagram items clockwise or counterclockwise.
 * RotateCommandBase gives both a small-with-text style and enables them once at least one item is
 * selected. Each subclass only names its images and caption and calls one rotate method on
 * IDiagramViewModel. RotateSubCommand is a separate large Rotate button with the same selection
 * test.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public abstract class RotateCommandBase : DiagramCommandModuleBase
    {
        public RotateCommandBase(IDiagramViewModel diagram) : base(diagram)
        {
        }

        /// <summary>
        /// A count of 1 or more enables rotation; 0 disables it.
        /// </summary>
        public override bool CanExecute()
        {
            if (Control.ItemSelectionCount > 0)
                return true;

            return false;
        }

        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;
    }
    public class  RotateCounterCommand : RotateCommandBase
    {
        public RotateCounterCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "rotate90counter";

        public override string SvgImageName => "CounterClockwise";

        public override string Caption => "Counter Clockwise";

        public override void Execute()
        {
            Control.RotateCounter();
        }
    }

    public class RotateClockwiseCommand : RotateCommandBase
    {
        public RotateClockwiseCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "rotate90";

        public override string SvgImageName => "Clockwise";

        public override string Caption => "Clockwise";

        public override void Execute()
        {
            Control.RotateClockwise();
        }
    }

    /// <summary>
    /// Derives from DiagramCommandModuleBase, not RotateCommandBase, so its selection check is
    /// written out again and its style is Large.
    /// </summary>
    public class RotateSubCommand : DiagramCommandModuleBase
    {
        public RotateSubCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        /// <summary>
        /// Uses the same rotate90 and Clockwise images as RotateClockwiseCommand.
        /// </summary>
        public override string ImageName => "rotate90";

        public override string SvgImageName => "Clockwise";

        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;

        public override bool CanExecute()
        {
            if (Control.ItemSelectionCount > 0)
                return true;

            return false;
        }

        public override string Caption => "Rotate";

        public override void Execute()
        {

        }
    }
}
