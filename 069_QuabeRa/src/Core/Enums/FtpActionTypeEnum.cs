/*
 * FTP transfer kinds with fixed values 0 to 3; XmlEnum keeps the member names as their XML text.
 */
using System.Xml.Serialization;

namespace QuabeRa.Core.Enums
{
    public enum FtpActionTypeEnum
    {
        [XmlEnum( "UploadFile" )]
        UploadFile = 0,
        [XmlEnum( "DownloadFile" )]
        DownloadFile = 1,
        [XmlEnum( "UploadDirectory" )]
        UploadDirectory = 2,
        [XmlEnum( "DownloadDirectory" )]
        DownloadDirectory = 3,
    }
}
