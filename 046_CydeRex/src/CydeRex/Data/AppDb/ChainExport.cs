/*
 * Records an export type per store with a row version and a DateTimeOffset timestamp.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class ChainExport
    {
        public string? ExportType { get; set; }
        public int StoreId { get; set; }
        public long RowVer { get; set; }
        public DateTimeOffset ExpTmsp { get; set; }
    }
}
