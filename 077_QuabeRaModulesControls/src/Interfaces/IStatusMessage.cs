/*
 * Contract for anything that can show a status message text.
 */
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Modules.Controls.Interfaces
{
    public interface IStatusMessage
    {
        void SetStatusMessage(string message);
    }
}
