using System;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Office.Kanban;

namespace QuabeRa.Kanban.BusinessObjects
{
    /// <summary>
    /// The main board of a project: a board that also records the software version it was saved
    /// with and the viewer installation it belongs to.
    /// </summary>
    public class MainKanbanBoard : KanbanBoard, IMainObject, IInstallationObject
    {
        private string softwareVersion;
        private string viewerInstallId;
        private int versionInterval;

        public MainKanbanBoard() : base() { }
        public MainKanbanBoard(Session session) : base(session) { }

        public string SoftwareVersion
        {
            get { return softwareVersion; }
            set { SetProperty(ref softwareVersion, value, "SoftwareVersion"); }
        }

        public string ViewerInstallId
        {
            get { return viewerInstallId; }
            set { SetProperty(ref viewerInstallId, value, "ViewerInstallId"); }
        }

        public int VersionInterval
        {
            get { return versionInterval; }
            set { SetProperty(ref versionInterval, value, "VersionInterval"); }
        }

        /// <summary>
        /// Counts up, saves and returns the next version number.
        /// </summary>
        public int GetVersionInterval()
        {
            VersionInterval += 1;
            SaveChanges();
            return VersionInterval;
        }
    }
}
