/*
 * Persists a single record holding an email, a last date, an attempt count, a trial period, a
 * software version and an install date. The record can't be deleted, and its install date is
 * stamped when a new instance is constructed.
 */
#region Using

using System;

using DevExpress.Xpo;

using QuabeRa.Core.Attributes;
using QuabeRa.Core.Enums;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    [DesignerObject, MemberDesignTimeVisibility(false), OptimisticLocking(false), System.ComponentModel.Browsable(false)]
    public class CYSALINObject : CalneMex
    {
        #region Members

        private string _Email;
        private DateTime _LastDate;
        private int _Attempts;
        private int _TrialPeriod;
        private SoftwareNameType _SoftwareVersion;
        private DateTime _InstallDate;

        #endregion
        #region Constructors

        public CYSALINObject(Session session) : base(session) { }

        #endregion

        #region Properties

        public string Email { get { return _Email; } set { SetPropertyValue("Email", ref _Email, value); } }
        public DateTime LastDate { get { return _LastDate; } set { SetPropertyValue("LastDate", ref _LastDate, value); } }
        public int Attempts { get { return _Attempts; } set { _Attempts = value; } }
        public int TrialPeriod { get { return _TrialPeriod; } set { SetPropertyValue("TrialPeriod", ref _TrialPeriod, value); } }
        public SoftwareNameType SoftwareVersion { get { return _SoftwareVersion; } set { SetPropertyValue("SoftwareVersion", ref _SoftwareVersion, value); } }
        public DateTime InstallDate { get { return _InstallDate; } set { SetPropertyValue("InstallDate", ref _InstallDate, value); } }

        #endregion

        #region Overrides

        protected override void OnDeleting()
        {
            // Every delete attempt throws here, so no session can remove this object.
            throw new Exception("Cannot be deleted");
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // This runs after base initialization, so a new object's InstallDate is the local time
            // of creation.
            InstallDate = DateTime.Now;
        }

        #endregion
    }
}
