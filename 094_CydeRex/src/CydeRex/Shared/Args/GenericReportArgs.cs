/*
 * Carries a title, an optional DataTable and a landscape flag for a generic report. IsLandscape is
 * false unless set. The message-list constructor builds its own table rather than taking one from
 * the caller.
 */
using System.Collections.Generic;
using System.Data;
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class GenericReportArgs : StartArgs
    {
        public DataTable Table { get; set; }
        public string ReportTitle { get; set; }
        public bool IsLandscape { get; set; }

        public GenericReportArgs() { }

        public GenericReportArgs(string reportTitle)
        {
            ReportTitle = reportTitle;
        }

        public GenericReportArgs(string reportTitle, DataTable table)
        {
            Table = table;
            ReportTitle = reportTitle;
        }

        /// <summary>
        /// Builds a table named ReportData with one string column, Message, and adds one row per
        /// list entry in order. An empty list gives the column with no rows; a null list throws on
        /// Count.
        /// </summary>
        public GenericReportArgs(string reportTitle, List<string> messages)
        {
            ReportTitle = reportTitle;
            Table = new DataTable("ReportData");
            Table.Columns.Add("Message", System.Type.GetType("System.String"));
            for (var i = 0; i < messages.Count; i++)
            {
                Table.Rows.Add(new object[] { messages[i] });
            }
        }
    }
}
