/*
 * Gantt project business object that adds a software version, a viewer install id and a stored
 * counter, and extends cloning so that documents attached to tasks are copied too.
 */
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Gantt;
using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Gantt.BusinessObjects
{
    public class MainGanttObject : GanttProjectObject, IMainObject
    {
        private string _SoftwareVersion;
        private string viewerInstallId;
        private int versionInterval;

        public MainGanttObject()
        {
        }

        public MainGanttObject(Session session) : base(session)
        {
        }

        public string SoftwareVersion { get => _SoftwareVersion; set => SetProperty(ref _SoftwareVersion, value); }

        public string ViewerInstallId { get => viewerInstallId; set => SetPropertyValue(nameof(ViewerInstallId), ref viewerInstallId, value); }

        public int VersionInterval { get => versionInterval; set => SetProperty(ref versionInterval, value); }

        /// <summary>
        /// Increments the counter and saves at once, so the new value is stored before it is
        /// returned; for example, a stored 4 becomes 5, is saved, and 5 is returned.
        /// </summary>
        public int GetVersionInterval()
        {
            VersionInterval++;
            SaveChanges(true);
            return VersionInterval;
        }

        /// <summary>
        /// Clones the project without references whatever includeReferences says, then clones every
        /// module object linked from each task's documents into the target session and saves each
        /// copy. If the base clone is not a MainGanttObject, it returns null before any document is
        /// touched.
        /// </summary>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            var c = base.Clone(session, sync, false) as MainGanttObject;
            if (c == null) { return c; }
            IDocumentModuleService docService = TypeRepository.GetItem<IDocumentModuleService>();
            foreach (GanttTaskObject t in Tasks)
            {
                foreach (GanttTaskDocumentItem docItem in t.Documents)
                {
                    IDatabaseObject o = docService.GetModuleObject(DbSession, docItem.ContentType, docItem.DocumentId);
                    if (o != null)
                    {
                        IDatabaseObject o2 = o.Clone(session, sync, false) as IDatabaseObject;
                        if (o2 != null)
                        {
                            o2.SaveChanges(false);
                        }
                    }
                }
            }
            if (sync)
            {
                c.SetKey(GetKey());
            }
            return c;
        }
    }
}
