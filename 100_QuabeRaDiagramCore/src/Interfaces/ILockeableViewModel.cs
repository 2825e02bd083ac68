/*
 * Declares paired query-and-action commands for locking and unlocking selected items, and for
 * unlocking all items.
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface ILockeableViewModel
    {
        bool IsUnlockedItemsSelected();

        void UnlockSelectedItems();

        bool IsLockedItemsSelected();

        void LockSelectedItems();

        void UnlockAllItems();

        bool IsUnlockAllEnabled();
    }
}
