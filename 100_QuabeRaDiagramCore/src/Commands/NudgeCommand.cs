/*
 * Ribbon commands that nudge the selected diagram items up, down, left or right. NudgeSubCommand
 * supplies the large style, the Nudge caption and the selection check. The four direction commands
 * inherit that check and replace only the caption, images and Execute, which calls the matching
 * nudge method on IDiagramViewModel.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public class NudgeSubCommand : DiagramCommandModuleBase
    {
        public NudgeSubCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "nudge";

        public override string SvgImageName => "Nudge";

        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;

        /// <summary>
        /// Enabled when at least one item is selected: a count of 1 passes and 0 fails. The
        /// direction subclasses do not override this.
        /// </summary>
        public override bool CanExecute()
        {
            if (Control.ItemSelectionCount > 0)
                return true;

            return false;
        }

        public override string Caption => "Nudge";

        public override void Execute()
        {

        }
    }

    /// <summary>
    /// Inherits the Large ribbon style from NudgeSubCommand along with its selection check.
    /// </summary>
    public class NudgeUpCommand : NudgeSubCommand
    {
        public NudgeUpCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "nudgeup";

        public override string SvgImageName => "NudgeUp";

        public override string Caption => "Up";

        /// <summary>
        /// Delegates the move to NudgeUp; the command passes no distance of its own.
        /// </summary>
        public override void Execute()
        {
            Control.NudgeUp();
        }
    }

    public class NudgeDownCommand : NudgeSubCommand
    {
        public NudgeDownCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "nudgedown";

        public override string SvgImageName => "NudgeDown";

        public override string Caption => "Down";

        public override void Execute()
        {
            Control.NudgeDown();
        }
    }

    public class NudgeRightCommand : NudgeSubCommand
    {
        public NudgeRightCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "nudgeright";

        public override string SvgImageName => "NudgeRight";

        public override string Caption => "Right";

        public override void Execute()
        {
            Control.NudgeRight();
        }
    }

    public class NudgeLeftCommand : NudgeSubCommand
    {
        public NudgeLeftCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "nudgeleft";

        public override string SvgImageName => "NudgeLeft";

        public override string Caption => "Left";

        public override void Execute()
        {
            Control.NudgeLeft();
        }
    }

}
