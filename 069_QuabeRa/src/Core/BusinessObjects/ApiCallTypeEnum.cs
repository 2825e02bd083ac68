/*
 * HTTP call kinds numbered 0 to 4; XmlEnum keeps each member's XML text equal to its name.
 */
using System;
using System.Xml.Serialization;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.BusinessObjects
{
    [Serializable]
    public enum ApiCallTypeEnum
    {
        [XmlEnum("Get")]
        Get = 0,
        [XmlEnum("Post")]
        Post = 1,
        [XmlEnum("Put")]
        Put = 2,
        [XmlEnum("Delete")]
        Delete = 3,
        [XmlEnum("Patch")]
        Patch = 4,
    }
}
