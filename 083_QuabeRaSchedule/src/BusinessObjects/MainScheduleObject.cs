/*
 * Persists a schedule project with a software version string, a viewer install id and a running
 * version counter. GetVersionInterval advances that counter and saves it before handing the new
 * number back. Clone copies the base project without references. It then walks every appointment's
 * attached documents, resolves each one to its module object through the document service, and
 * clones and saves that object into the target session.
 */
using System;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Schedule;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Schedule.BusinessObjects
{
    public class MainScheduleObject : ScheduleProjectObject, IMainObject, IModuleObject, IDatabaseObject, IObjectBase, IInstallationObject
    {
        public MainScheduleObject() : base()
        {
        }

        public MainScheduleObject(Session session) : base(session)
        {
        }

        private string _SoftwareVersion;
        public string SoftwareVersion
        {
            get { return _SoftwareVersion; }
            set { SetProperty(ref _SoftwareVersion, value); }
        }

        private String viewerInstallId;
        public String ViewerInstallId
        {
            get { return viewerInstallId; }
            set { SetPropertyValue(nameof(ViewerInstallId), ref viewerInstallId, value); }
        }

        /// <summary>
        /// Counter that only GetVersionInterval advances; it starts at the int default of 0 until a
        /// stored value is loaded.
        /// </summary>
        private int versionInterval;
        public int VersionInterval
        {
            get { return versionInterval; }
            set { SetProperty(ref versionInterval, value); }
        }

        /// <summary>
        /// Increments and saves before returning, so each call hands out the next number: a stored
        /// 4 becomes 5, is saved, and 5 is returned, while a fresh object's first call returns 1.
        /// </summary>
        public int GetVersionInterval()
        {
            VersionInterval += 1;
            SaveChanges();
            return VersionInterval;
        }

        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            // The base clone is always made without references; attached documents are copied
            // separately by the loop below.
            object clone = base.Clone(session, sync, false);
            // When the base clone fails, no documents are copied and null is returned.
            if (clone == null) { return clone; }

            // The document service is resolved once and reused for every document of every
            // appointment.
            IDocumentModuleService fDocument = TypeRepository.GetItem<IDocumentModuleService>();
            foreach (ScheduleAppObject schedule in this.Appointments)
            {
                foreach (ScheduleAppDocumentItem doc in schedule.Documents)
                {
                    // Lookup uses this object's own DbSession, while the copy below is written to
                    // the session passed in.
                    var obj = fDocument.GetModuleObject(DbSession, doc.ContentType, doc.DocumentId);
                    if (obj != null)
                    {
                        // Results that are not IDatabaseObject are skipped and not saved.
                        var clobj = obj.Clone(session, true, false) as IDatabaseObject;
                        if (clobj != null)
                        {
                            clobj.SaveChanges(false);
                        }
                    }
                }
            }
            return clone;
        }
    }
}
