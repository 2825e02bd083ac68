/*
 * Ribbon commands that make the selected diagram items share a height, a width or both.
 * ShapeSizeCommandBase gives them a small-with-text style and enables them while any item is
 * selected. Each subclass calls one IDiagramViewModel method. SameSizeSubCommand is a separate
 * large Size button with the same selection test and the samesize images.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public abstract class ShapeSizeCommandBase : DiagramCommandModuleBase
    {
        public ShapeSizeCommandBase(IDiagramViewModel diagram) : base(diagram)
        {
        }

        /// <summary>
        /// A count of 1 already passes this test; a count of 0 disables the buttons.
        /// </summary>
        public override bool CanExecute()
        {
            if (Control.ItemSelectionCount > 0)
                return true;

            return false;
        }

        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;
    }

    /// <summary>
    /// Derives from DiagramCommandModuleBase rather than ShapeSizeCommandBase, so it repeats the
    /// check and sets Large.
    /// </summary>
    public class SameSizeSubCommand : DiagramCommandModuleBase
    {
        public SameSizeSubCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        /// <summary>
        /// Uses the same samesize images as SameSizeCommand, but its caption is Size.
        /// </summary>
        public override string ImageName => "samesize";

        public override string SvgImageName => "SameSize";

        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;

        public override bool CanExecute()
        {
            if (Control.ItemSelectionCount > 0)
                return true;

            return false;
        }

        public override string Caption => "Size";

        public override void Execute()
        {

        }
    }

    public class SameHeightCommand : ShapeSizeCommandBase
    {
        public SameHeightCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "sameheight";

        public override string SvgImageName => "SameHeight";

        public override string Caption => "Same Height";

        /// <summary>
        /// Passes no arguments to SameHeight.
        /// </summary>
        public override void Execute()
        {
            Control.SameHeight();
        }
    }

    public class SameWidthCommand : ShapeSizeCommandBase
    {
        public SameWidthCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "samewidth";

        public override string SvgImageName => "SameWidth";

        public override string Caption => "Same Width";

        public override void Execute()
        {
            Control.SameWidth();
        }
    }

    public class SameSizeCommand : ShapeSizeCommandBase
    {
        public SameSizeCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "samesize";

        public override string SvgImageName => "SameSize";

        public override string Caption => "Same Size";

        public override void Execute()
        {
            Control.SameSize();
        }
    }
}
