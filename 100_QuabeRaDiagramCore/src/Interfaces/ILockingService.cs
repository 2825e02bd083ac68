/*
 * Declares lock and unlock commands for selected items, without the unlock-all pair.
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface ILockingService
    {
        bool IsUnlockedItemsSelected();

        void UnlockSelectedItems();

        bool IsLockedItemsSelected();

        void LockSelectedItems();
    }
}
