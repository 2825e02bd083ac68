/*
 * Describes a named report data source by its data type and a criteria string.
 */
using System;

namespace QuabeRa.Office.SnapReport.Interfaces
{
    public interface ISnapReportDatasource
    {
        string Name { get; set; }
        Type DataType { get; }
        string Criteria { get; }
    }
}
