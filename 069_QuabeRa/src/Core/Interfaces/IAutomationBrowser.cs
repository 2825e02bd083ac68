/*
 * Contract whose only member, Close, shuts the browser down.
 */
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Interfaces
{
    public interface IAutomationBrowser
    {
        void Close();
    }
}
