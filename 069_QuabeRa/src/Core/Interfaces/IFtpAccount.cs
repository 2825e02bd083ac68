/*
 * Adds FTP login details to IAccount; Port is text, and FtpAccountObject defaults it to "21".
 */
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Core.Interfaces
{
    public interface IFtpAccount : IAccount
    {
        string Username { get; set; }
        string Password { get; set; }
        string Host { get; set; }
        string Port { get; set; }
        string DefaultDirectory { get; set; }
    }
}
