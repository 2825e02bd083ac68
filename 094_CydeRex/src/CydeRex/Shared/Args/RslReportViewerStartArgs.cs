/*
 * Points a report viewer at one report id and version number. Two instances are equal only when
 * the runtime types and both numbers match.
 */
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class RslReportViewerStartArgs : StartArgs
    {
        private int _reportId;
        private int _versionNumber;

        /// <summary>
        /// There is no parameterless constructor, so both numbers must be supplied.
        /// </summary>
        public RslReportViewerStartArgs(int reportId, int versionNumber)
        {
            _reportId = reportId;
            _versionNumber = versionNumber;
        }

        public int ReportId
        {
            get { return _reportId; }
            set { _reportId = value; }
        }

        public int VersionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }

        /// <summary>
        /// Hashing stays with StartArgs unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (GetType() != obj.GetType())
                return false;
            RslReportViewerStartArgs comparand = (RslReportViewerStartArgs)obj;
            // For example, report 5 version 1 compared with report 5 version 2 fails the next
            // check.
            if (!ReportId.Equals(comparand.ReportId))
                return false;
            if (!VersionNumber.Equals(comparand.VersionNumber))
                return false;
            return true;
        }
    }
}
