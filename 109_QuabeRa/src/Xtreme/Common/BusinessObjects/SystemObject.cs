/*
 * Holds one record of program-wide values (email, last date, attempts, trial period, software
 * version) and exposes it through a lazily created static instance. Callers change properties on
 * Instance and call SaveChanges to write them to the database.
 */
using System;
using DevExpress.Xpo;

using QuabeRa.Data;

namespace QuabeRa.Xtreme.Common.BusinessObjects
{
    public class SystemObject : XPObject
    {
        #region Instance
        static SystemObject instance;
        public static SystemObject Instance
        {
            get
            {
                // Runs on first access only. It takes a session from DefaultConnectionManager and
                // loads the first SystemObject row; null criteria match any row. If the table is
                // empty, it creates a new, unsaved object in that session. The result is cached
                // for the life of the process, so later calls never reread the database.
                if (instance == null)
                {
                    var session = DefaultConnectionManager.Instance.GetSession(false);

                    instance = session.FindObject<SystemObject>(null);
                    if (instance == null)
                    {
                        instance = new SystemObject(session);
                    }
                }
                return instance;
            }
        }
        #endregion

        #region Constructors
        public SystemObject() : base() { }
        public SystemObject(Session session) : base(session) { }
        #endregion

        #region Software Properties

        private string _Email;
        public string Email
        {
            get { return _Email; }
            set { SetPropertyValue(nameof(Email), ref _Email, value); }
        }

        private DateTime _LastDate;
        public DateTime LastDate
        {
            get { return _LastDate; }
            set { SetPropertyValue(nameof(LastDate), ref _LastDate, value); }
        }

        private int _Attempts;
        public int Attempts
        {
            get { return _Attempts; }
            set { SetPropertyValue(nameof(Attempts), ref _Attempts, value); }
        }

        private int _TrialPeriod;
        public int TrialPeriod
        {
            get { return _TrialPeriod; }
            set { SetPropertyValue(nameof(TrialPeriod), ref _TrialPeriod, value); }
        }

        private string _SoftwareVersion;
        public string SoftwareVersion
        {
            get { return _SoftwareVersion; }
            set { SetPropertyValue(nameof(SoftwareVersion), ref _SoftwareVersion, value); }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Calls Save and then CommitTransaction on the object's own session. The commit covers the
        /// whole session, not just this object.
        /// </summary>
        public void SaveChanges()
        {
            Save(); Session.CommitTransaction();
        }
        #endregion
    }
}
