/*
 * Gives an object a readable and writable locked flag.
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface ILockable
    {
        bool IsLocked { get; set; }
    }
}
