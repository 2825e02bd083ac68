/*
 * Declares persisted report content stored as raw bytes, with a non-generic list of data sources
 * and one form source.
 */
using System.Collections;
using System.Collections.Generic;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.SnapReport.Interfaces
{
    public interface ISnapContent : IDatabaseObject
    {
        string Name { get; set; }
        byte[] Content { get; set; }
        IList DataSources { get; }
        ISnapReportDatasource FormSource { get; }
    }
}
