/*
 * Gives get-only access to an FtpActionsCollection whose items stay editable.
 */
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Core.Interfaces
{
    public interface IFtpActions
    {
        FtpActionsCollection FtpActions { get; }
    }
}
