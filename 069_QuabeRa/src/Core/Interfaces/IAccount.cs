/*
 * Module object with an active flag, implemented by the email and FTP accounts.
 */
namespace QuabeRa.Core.Interfaces
{
    public interface IAccount : IModuleObject
    {
        bool IsActive { get; set; }
    }
}
