/*
 * Batch and UPC pair with a long row version, a DelFlg integer and a timestamp with offset.
 */
using System;

#nullable disable

namespace CydeRex.Data.AppDb;

public class RvProductBatchDetail
{
    public int BatchId { get; set; }

    public string Upc { get; set; }

    public long RowVer { get; set; }

    public int DelFlg { get; set; }

    public DateTimeOffset ChgTmsp { get; set; }
}
