/*
 * Names a data source and exposes its Type and a criteria string as read-only values.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface ISnapReportDatasource
    {
        String Name { get; set; }

        Type DataType { get; }
        String Criteria { get; }
    }
}
