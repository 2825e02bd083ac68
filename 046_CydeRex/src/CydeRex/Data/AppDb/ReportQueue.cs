/*
 * Queued report request that names the report type, the printer, the number of copies and an
 * argument string.
 */
#nullable disable

namespace CydeRex.Data.AppDb;

public class ReportQueue
{
    public int row_id { get; set; }

    public string report_type { get; set; }

    public string printer_name { get; set; }

    public int number_of_copies { get; set; }

    public string args { get; set; }
}
