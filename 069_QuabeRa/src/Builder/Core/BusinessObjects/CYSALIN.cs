/*
 * A business object built on an XPO session passed to its base class, holding an email, a last
 * date, an attempt count, a database location with a local flag, a trial period and a software
 * version. Email, LastDate, TrialPeriod and SoftwareVersion are set through SetPropertyValue,
 * while Attempts, DatabaseLocation and LocalDatabase write their fields directly. Two static
 * flags, read without any instance, unlock model editing and layout customization. Deleting an
 * instance is refused.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using VistaDB.DDA;

using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;

using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Persistent.BaseImpl;

using System.IO; 

namespace QuabeRa.Builder.Core.BusinessObjects
{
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
        /// Protected internal, so instances are created only inside this assembly or by subclasses,
        /// each bound to the given session.
        /// </summary>
        protected internal CYSALIN(Session session)
		    : base(session)
		{
		}

        public string Email
        {
            get { return _Email; }
            set
            {
                // SetPropertyValue stores the value and raises the change notification XPO uses to
                // track edits.
                SetPropertyValue<string>("Email", ref _Email, value);;
            }
        }

        public DateTime LastDate
        {
            get { return _LastDate; }
            set
            {
                SetPropertyValue("LastDate", ref _LastDate, value);
            }
        }

        public int Attempts
        {
            get { return _Attempts; }
            set
            {
                // Plain field write: unlike Email, no change notification is raised when the count
                // changes.
                _Attempts = value;
            }
        }

        /// <summary>
        /// Unlimited size lets XPO map the path to a column without the default string length cap.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string DatabaseLocation
        {
            get { return _DatabaseLocation; }
            set
            {
                _DatabaseLocation = value;
            }
        }
        public bool LocalDatabase
        {
            get { return _LocalDatabase; }
            set
            {
                _LocalDatabase = value;
            }
        }

        /// <summary>
        /// Checked on every read. Adding or removing CYSALINExpert.exe beside the executable takes
        /// effect without a restart. A debugger being attached also unlocks editing.
        /// </summary>
        public static bool EditModel
        {
            get
            {
                if (Debugger.IsAttached || File.Exists(Path.Combine(Application.StartupPath, "CYSALINExpert.exe")))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Runs the same test as EditModel, so the two flags always agree when read at the same
        /// moment.
        /// </summary>
        public static bool CustomizeLayout
        {
            get
            {
                if (Debugger.IsAttached || File.Exists(Path.Combine(Application.StartupPath, "CYSALINExpert.exe")))
                    return true;
                else
                    return false;
            }
        }

        public int TrialPeriod
        {
            get { return _TrialPeriod; }
            set
            {
                SetPropertyValue("TrialPeriod", ref _TrialPeriod, value);     
                
            }
        }

        public QuabeRa.Builder.Core.Builder.SoftwareSingleton.SoftwareNameType SoftwareVersion
        {
            get { return _SoftwareVersion; }
            set
            {
                // The stored value is whatever enum member is assigned, with no range check here.
                SetPropertyValue<QuabeRa.Builder.Core.Builder.SoftwareSingleton.SoftwareNameType>("SoftwareVersion", ref _SoftwareVersion, value); ;
            }
        }

        /// <summary>
        /// Every delete of this object fails with this exception. Code that deletes objects of
        /// mixed types must catch it or leave CYSALIN out.
        /// </summary>
        protected override void OnDeleting()
        {
            throw new Exception("Cannot be deleted");
        }
    }
}
