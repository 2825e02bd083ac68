/*
 * Cloneable, stored import settings: header and error flags, update mode, delimiter, target class
 * name, and property and record maps.
 */
using System;
using System.Collections.Generic;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface IImportTemplate : IDatabaseObject, ICloneable
    {
        string Name { get; set; }
        string Description { get; set; }
        bool HasColumns { get; set; }
        bool ByPassErrors { get; set; }
        bool UpdateRecords { get; set; }
        string Delimiter { get; set; }
        string ClassType { get; set; }
        List<PropertyMap> PropertyMaps { get; set; }
        /// <summary>
        /// Get-only, unlike PropertyMaps.
        /// </summary>
        List<RecordMap> Records { get; }
    }
}
