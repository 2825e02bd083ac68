/*
 * Carries one report id for a report viewer. Equals is not overridden, so equality comes from
 * StartArgs.
 */
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class UserReportViewerStartArgs : StartArgs
    {
        private int _reportId;

        public UserReportViewerStartArgs(int reportId)
        {
            _reportId = reportId;
        }

        public int ReportId
        {
            get { return _reportId; }
            set { _reportId = value; }
        }
    }
}
