/*
 * Holds a report's name and byte content with Save and Delete, a non-generic list of data sources
 * and a single form data source.
 */
using DevExpress.Xpo;
using System;
using System.Collections;

namespace QuabeRa.Core.Interfaces
{
    public interface ISnapReportData
    {
        void Save();
        void Delete();

        String Name { get; set; }
        Byte[] Content { get; set; }

        IList DataSources { get; }
        ISnapReportDatasource FormSource { get; }
    }
}
