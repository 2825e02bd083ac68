/*
 * Describes a database on a data object by name, host, username, password and token, linked to a
 * WebsiteObject. The name and username both carry RuleUnique and NoSpaces attributes.
 */
using System;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Validation;

namespace QuabeRa.Core.Interfaces
{
    public interface IWebsiteDatabase : IDataObject
    {
        [NoSpaces]
        [RuleUnique]
        String DatabaseName { get; set; }
        
        String DatabaseHost { get; set; }

        [RuleUnique]
        [NoSpaces]
        String DatabaseUsername { get; set; }

        String DatabasePassword { get; set; }
        String Token { get; set; }

        WebsiteObject Website { get; set; }
    }
}
