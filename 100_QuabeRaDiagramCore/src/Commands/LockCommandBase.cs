/*
 * Lock and unlock commands over ILockeableViewModel. LockCommandControlBase ties them to that view
 * model and sets the image resource prefix. Each subclass pairs one query for CanExecute with one
 * action for Execute. Lock needs unlocked items in the selection, Unlock needs locked ones, and
 * Unlock All has its own enabled test.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public abstract class LockCommandControlBase : DiagramCommandControlBase<ILockeableViewModel>
    {
        public LockCommandControlBase(ILockeableViewModel source) : base(source)
        {
        }

        /// <summary>
        /// Prefix for the Core image resources, unlike the Modules prefix of the library commands.
        /// </summary>
        protected override string ImageResourcePrefix => "QuabeRa.Diagram.Core.Images";

    }

    public class LockSelectedShapesCommand : LockCommandControlBase
    {
        public LockSelectedShapesCommand(ILockeableViewModel source) : base(source)
        {
        }

        public override string ImageName =>"lock";

        public override string SvgImageName => "Lock";

        public override string Caption => "Lock";

        /// <summary>
        /// Asks Control whether unlocked items are selected; that result alone sets the button
        /// state.
        /// </summary>
        public override bool CanExecute() => Control.IsUnlockedItemsSelected();

        public override void Execute()
        {
            Control.LockSelectedItems();
        }
    }

    public class UnlockSelectedShapesCommand : LockCommandControlBase
    {
        public UnlockSelectedShapesCommand(ILockeableViewModel source) : base(source)
        {
        }

        public override string ImageName => "unlock";

        public override string SvgImageName => "Unlock";

        public override string Caption => "Unlock";

        /// <summary>
        /// Counterpart of the lock check: enabled only when Control reports locked items in the
        /// selection.
        /// </summary>
        public override bool CanExecute() => Control.IsLockedItemsSelected();

        public override void Execute()
        {
            Control.UnlockSelectedItems();
        }
    }

    public class UnlockAllShapesCommand : LockCommandControlBase
    {
        public UnlockAllShapesCommand(ILockeableViewModel source) : base(source)
        {
        }

        public override string ImageName => "unlockall";

        public override string SvgImageName => "UnlockAll";

        public override string Caption => "Unlock All";

        /// <summary>
        /// Uses its own IsUnlockAllEnabled query instead of a selection test like the other two.
        /// </summary>
        public override bool CanExecute() => Control.IsUnlockAllEnabled();

        public override void Execute()
        {
            Control.UnlockAllItems();
        }
    }

}
