/*
 * Persists a settings record for the software: contact email, last date, attempt count, database
 * location and mode, trial period and software version. Deleting the record is blocked. Email,
 * LastDate, TrialPeriod and SoftwareVersion go through SetPropertyValue, while Attempts,
 * DatabaseLocation and LocalDatabase assign their fields directly. Two static flags, EditModel and
 * CustomizeLayout, are computed from the runtime environment and are not stored.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// Software Base Business Object
    /// </summary>

    public class CYSALIN : CalneMex
    {
        private string _Email;
        private DateTime _LastDate;
        private int _Attempts;
        private string _DatabaseLocation;
        private bool _LocalDatabase;
        private int _TrialPeriod;
        private QuabeRa.Builder.Core.Builder.SoftwareSingleton.SoftwareNameType _SoftwareVersion;

        /// <summary>
        /// Protected internal, so instances are created only from within this assembly or from
        /// subclasses, each given an XPO session.
        /// </summary>
        protected internal CYSALIN(Session session) : base(session) { }

        public string Email
        {
            get { return _Email; }
            set { SetPropertyValue<string>("Email", ref _Email, value); }
        }
        public DateTime LastDate
        {
            get { return _LastDate; }
            set { SetPropertyValue("LastDate", ref _LastDate, value); }
        }

        public int Attempts
        {
            get { return _Attempts; }
            set { _Attempts = value; }
        }

        /// <summary>
        /// A size of -1 maps the column to unlimited length, so long paths are not truncated.
        /// </summary>
        [SizeAttribute(-1)]
        public string DatabaseLocation
        {
            get
            {
                return _DatabaseLocation;
            }
            set
            {
                _DatabaseLocation = value;
            }
        }

        public bool LocalDatabase
        {
            get
            { return _LocalDatabase; }
            set
            { _LocalDatabase = value; }
        }

        /// <summary>
        /// Checked on every read, so the result follows whether a debugger is attached or
        /// CYSALINExpert.exe sits beside the running executable.
        /// </summary>
        public static bool EditModel
        {
            get
            {
                if (System.Diagnostics.Debugger.IsAttached || System.IO.File.Exists(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "CYSALINExpert.exe")))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Uses the same test as EditModel and is re-evaluated on each read. It is true when a
        /// debugger is attached or CYSALINExpert.exe exists in the startup folder.
        /// </summary>
        public static bool CustomizeLayout
        {
            get
            {
                if (System.Diagnostics.Debugger.IsAttached || System.IO.File.Exists(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "CYSALINExpert.exe")))
                    return true;
                else
                    return false;
            }
        }

        public int TrialPeriod
        {
            get
            {
                return _TrialPeriod;
            }
            set
            {
                SetPropertyValue("TrialPeriod", ref _TrialPeriod, value);
            }
        }

        public QuabeRa.Builder.Core.Builder.SoftwareSingleton.SoftwareNameType SoftwareVersion
        {
            get
            {
                return _SoftwareVersion;
            }
            set
            {
                SetPropertyValue<QuabeRa.Builder.Core.Builder.SoftwareSingleton.SoftwareNameType>("SoftwareVersion", ref _SoftwareVersion, value);
            }
        }

        /// <summary>
        /// Throwing here aborts any delete of this object, so the record remains in the database.
        /// </summary>
        protected override void OnDeleting()
        {
            throw new Exception("Cannot be deleted");
        }
    }
}
