/*
 * Describes a website on a data object: an active flag, name and URL, FTP host, username, password
 * and integer port, and cPanel username and password.
 */
using System;
using DevExpress.Xpo;

namespace QuabeRa.Core.Interfaces
{
    public interface IWebsite : IDataObject
    {
        Boolean IsActive { get; set; }
        String Name { get; set; }
        String Url { get; set; }
        String FtpHost { get; set; }
        String FtpUsername { get; set; }
        String FtpPassword { get; set; }
        Int32 FtpPort { get; set; }
        String CPanelUsername { get; set; }
        String CPanelPassword { get; set; }        
    }
}
