/*
 * Settings of one FTP transfer: account id, local path, remote file name, remote path and transfer
 * kind; FtpAction implements it for XML storage and binding.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Interfaces
{
    public interface IFtpAction
    {
        bool IsActive { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string FtpAccountId { get; set; }
        string LocalPath { get; set; }
        string RemoteFileName { get; set; }
        string FtpPath { get; set; }

        FtpActionTypeEnum FtpActionType { get; set; }
    }
}
