/*
 * Ribbon commands that change the stacking order of selected diagram items and that group or
 * ungroup them. ArrangeCommandBase enables the ordering commands once at least one item is
 * selected. Each concrete ordering command forwards Execute to a single call on Control, such as
 * BringToFront or SendBackwards. The two sub commands for front and back carry captions, images
 * and a small-with-text style, but their Execute bodies are empty. The group and ungroup commands
 * bypass the selection-count base and instead ask Control for CanGroup or CanUngroup.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public abstract class ArrangeCommandBase : DiagramCommandModuleBase
    {
        public ArrangeCommandBase(IDiagramViewModel diagram) : base(diagram)
        {
        }

        /// <summary>
        /// Unlike alignment, one selected item is enough: a count of one returns true, and only an
        /// empty selection (zero) disables the command.
        /// </summary>
        public override bool CanExecute()
        {
            if (this.Control.ItemSelectionCount > 0)
                return true;
            return false;
        }
    }


    public class BringToFrontSubCommand : ArrangeCommandBase
    {
        public BringToFrontSubCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        /// <summary>
        /// ArrangeCommandBase sets no ribbon style, so only the two sub commands choose
        /// SmallWithText here; the other arrange commands keep the style from
        /// DiagramCommandModuleBase.
        /// </summary>
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;
        public override string ImageName => "bringtofront";
        public override string SvgImageName => "BringToFront";

        public override string Caption => "Bring to Front";

        /// <summary>
        /// Empty body, so running this command changes nothing; BringToFrontCommand below, with the
        /// same caption and images, is the one that calls Control.BringToFront.
        /// </summary>
        public override void Execute()
        {
        }
    }

    public class BringToFrontCommand : ArrangeCommandBase
    {
        public BringToFrontCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "bringtofront";
        public override string SvgImageName => "BringToFront";

        public override string Caption => "Bring to Front";

        public override void Execute()
        {
            this.Control.BringToFront();
        }
    }

    public class BringForwardCommand : ArrangeCommandBase
    {
        public BringForwardCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "bringforward";
        public override string SvgImageName => "BringForward";

        public override string Caption => "Bring Forward";

        public override void Execute()
        {
            this.Control.BringForward();
        }
    }

    public class SendToBackSubCommand : ArrangeCommandBase
    {
        public SendToBackSubCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;
        public override string ImageName => "sendtoback";
        public override string SvgImageName => "SendToBack";

        public override string Caption => "Send to Back";

        /// <summary>
        /// Empty like BringToFrontSubCommand; SendToBackCommand is the variant that calls
        /// Control.SendToBack.
        /// </summary>
        public override void Execute()
        {
        }
    }

    public class SendBackwardsCommand : ArrangeCommandBase
    {
        public SendBackwardsCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "sendbackward";
        public override string SvgImageName => "SendBackward";

        public override string Caption => "Send Backward";

        public override void Execute()
        {
            this.Control.SendBackwards();
        }
    }

    public class SendToBackCommand : ArrangeCommandBase
    {
        public SendToBackCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "sendtoback";
        public override string SvgImageName => "SendToBack";

        public override string Caption => "Send to Back";

        public override void Execute()
        {
            this.Control.SendToBack();
        }
    }

    /// <summary>
    /// Derives directly from DiagramCommandModuleBase, so the selection-count rule of
    /// ArrangeCommandBase does not apply.
    /// </summary>
    public class GroupSubCommand : DiagramCommandModuleBase
    {
        public GroupSubCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "group";
        public override string Caption => "Group";
        public override string SvgImageName => "Group";

        /// <summary>
        /// Always enabled regardless of selection, while Execute below does nothing.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
        }
    }

    public class GroupCommand : DiagramCommandModuleBase
    {
        public GroupCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "group";
        public override string Caption => "Group";
        public override string SvgImageName => "Group";

        /// <summary>
        /// Enablement comes entirely from Control.CanGroup, with no selection count checked here.
        /// </summary>
        public override bool CanExecute()
        {
            return this.Control.CanGroup;
        }

        public override void Execute()
        {
            this.Control.Group();
        }
    }

    public class UngroupCommand : DiagramCommandModuleBase
    {
        public UngroupCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "ungroup";
        public override string SvgImageName => "Ungroup";

        public override string Caption => "Ungroup";

        /// <summary>
        /// Same pattern as GroupCommand, but reads Control.CanUngroup instead.
        /// </summary>
        public override bool CanExecute()
        {
            return this.Control.CanUngroup;
        }

        public override void Execute()
        {
            this.Control.Ungroup();
        }
    }
}
