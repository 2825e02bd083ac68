/*
 * Row id paired with a long row version and a timestamp with offset.
 */
using System;

#nullable disable

namespace CydeRex.Data.AppDb;

public class RvProductAudit
{
    public int row_id { get; set; }

    public long RowVer { get; set; }

    public DateTimeOffset ChgTmsp { get; set; }
}
