/*
 * Resource operation kinds numbered 0 to 4, each serialized to XML under its own member name.
 */
using System;
using System.Xml.Serialization;

namespace QuabeRa.Core.BusinessObjects
{
    [Serializable]
    public enum ResourceTypeEnum
    {
        [XmlEnum("GetAll")]
        GetAll = 0,
        [XmlEnum("Get")]
        Get = 1,
        [XmlEnum("Create")]
        Create = 2,
        [XmlEnum("Update")]
        Update = 3,
        [XmlEnum("Delete")]
        Delete = 4,
    }
}
