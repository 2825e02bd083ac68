/*
 * Wraps the single stored CYSALIN record, which holds an email, dates, an attempt count, a trial
 * period and the software version, and creates and commits that record when the database has none.
 * The properties read and write only the in-memory object, and nothing reaches the database until
 * Save commits the session the record was loaded from.
 */
using DevExpress.Xpo;
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data;
using QuabeRa.Utils.Attributes;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Singletons {
    [Singleton]
    public class SystemSingleton : ISystem {

        private CYSALINObject cysalin;
        /// <summary>
        /// Kept from construction because Save must commit the same unit of work that owns the
        /// record.
        /// </summary>
        private UnitOfWork session;
        public SystemSingleton() {
            if (cysalin == null) {
                session = DefaultConnectionManager.Instance.GetSession();
                cysalin = session.FindObject<CYSALINObject>(null);
                if (cysalin == null) {
                    cysalin = new CYSALINObject(session);

                    cysalin.Save();
                    session.CommitChanges();
                }
            }
        }

        private static SystemSingleton _instance = null;
        public static SystemSingleton Instance {
            get {
                if (_instance == null) {
                    _instance = new SystemSingleton();
                }
                return _instance;
            }
        }

        public void Save() {
            // After Dispose the record is null, so Save does nothing.
            if (cysalin != null) {
                cysalin.Save();
                session.CommitChanges();
            }
        }

        public String Email {
            get { return cysalin.Email; }
            set { cysalin.Email = value; }
        }

        public DateTime LastDate {
            get { return cysalin.LastDate; }
            set { cysalin.LastDate = value; }
        }

        public Int32 Attempts {
            get { return cysalin.Attempts; }
            set { cysalin.Attempts = value; }
        }

        public Int32 TrialPeriod {
            get { return cysalin.TrialPeriod; }
            set { cysalin.TrialPeriod = value; }
        }

        public SoftwareNameType SoftwareVersion {
            get { return cysalin.SoftwareVersion; }
            set { cysalin.SoftwareVersion = value; }
        }

        public DateTime InstallDate {
            get { return cysalin.InstallDate; }
            set { cysalin.InstallDate = value; }
        }

        public void Dispose() {
            // Drops the references only, and Instance keeps returning this same object afterwards.
            session = null;
            cysalin = null;
        }
    }
}
