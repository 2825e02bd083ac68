/*
 * Declares a read-only Caption that implementing controls expose.
 */
namespace QuabeRa.Model.Interfaces
{
    public interface IDialogControl
    {
        string Caption
        {
            get;
        }
    }
}
