/*
 * Ribbon commands that line up the selected diagram items. A shared abstract base enables them
 * only when more than one item is selected and shows them as small buttons with text. Each
 * concrete command supplies a caption and image names and forwards Execute to one alignment call
 * on Control. The Align entry overrides the style to a large button, and its Execute does nothing.
 * Every command passes its IDiagramViewModel through to DiagramCommandModuleBase.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public abstract class AlignCommandBase : DiagramCommandModuleBase
    {
        public AlignCommandBase(IDiagramViewModel diagram) : base(diagram)
        {
        }

        /// <summary>
        /// Enabled only when the selection count exceeds one: one selected item gives false and two
        /// give true, so a lone item is never offered for alignment.
        /// </summary>
        public override bool CanExecute()
        {
            if (this.Control.ItemSelectionCount > 1)
                return true;
            return false;
        }

        /// <summary>
        /// Default button style for every align command; subclasses that do not override it appear
        /// as small buttons with text.
        /// </summary>
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;
    }

    public class AlignSubItemCommand : AlignCommandBase
    {
        public AlignSubItemCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "align";
        public override string SvgImageName => "Align";

        public override string Caption => "Align";

        /// <summary>
        /// Has no body, so running this command leaves the diagram unchanged, although it still
        /// shares the base rule of needing more than one selected item.
        /// </summary>
        public override void Execute()
        {
        }

        /// <summary>
        /// Overrides the base SmallWithText style, so this entry alone among the align commands
        /// appears as a large button.
        /// </summary>
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;
    }

    public class AlignLeftCommand : AlignCommandBase
    {
        public AlignLeftCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "alignleft";
        public override string SvgImageName => "AlignLeft";

        public override string Caption => "Align Left";

        public override void Execute()
        {
            // Execute does not recheck the selection count, so CanExecute is the only selection
            // check in this class.
            this.Control.AlignLeft();
        }
    }

    public class AlignCenterCommand : AlignCommandBase
    {
        public AlignCenterCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "aligncenter";
        public override string SvgImageName => "AlignCenter";

        public override string Caption => "Align Center";

        public override void Execute()
        {
            this.Control.AlignCenter();
        }
    }

    public class AlignRightCommand : AlignCommandBase
    {
        public AlignRightCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "alignright";
        public override string SvgImageName => "AlignRight";

        public override string Caption => "Align Right";

        public override void Execute()
        {
            this.Control.AlignRight();
        }
    }

    public class AlignTopCommand : AlignCommandBase
    {
        public AlignTopCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "aligntop";
        public override string SvgImageName => "AlignTop";

        public override string Caption => "Align Top";

        public override void Execute()
        {
            this.Control.AlignTop();
        }
    }

    public class AlignMiddleCommand : AlignCommandBase
    {
        public AlignMiddleCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "alignmiddle";
        public override string SvgImageName => "AlignMiddle";

        public override string Caption => "Align Middle";

        public override void Execute()
        {
            this.Control.AlignMiddle();
        }
    }

    public class AlignBottomCommand : AlignCommandBase
    {
        public AlignBottomCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "alignbottom";
        public override string SvgImageName => "AlignBottom";

        public override string Caption => "Align Bottom";

        public override void Execute()
        {
            this.Control.AlignBottom();
        }
    }
}
