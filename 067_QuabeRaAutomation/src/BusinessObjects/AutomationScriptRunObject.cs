using System;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Automation.BusinessObjects
{
    /// <summary>
    /// The record of one script instance: which script, for which object, when it started and the
    /// state tracking last reported.
    /// </summary>
    public class AutomationScriptRunObject : CalneMex
    {
        private string scriptName;
        private Guid instanceId;
        private DateTime runDate;
        private string targetObjectHandle;
        private string scriptUniqueId;
        private string state;

        public AutomationScriptRunObject(Session session) : base(session)
        {
        }

        public string ScriptName
        {
            get { return scriptName; }
            set { SetProperty(ref scriptName, value); }
        }

        public Guid InstanceId
        {
            get { return instanceId; }
            set { SetProperty(ref instanceId, value); }
        }

        public DateTime RunDate
        {
            get { return runDate; }
            set { SetProperty(ref runDate, value); }
        }

        public string TargetObjectHandle
        {
            get { return targetObjectHandle; }
            set { SetProperty(ref targetObjectHandle, value); }
        }

        public string ScriptUniqueId
        {
            get { return scriptUniqueId; }
            set { SetProperty(ref scriptUniqueId, value); }
        }

        public string State
        {
            get { return state; }
            set { SetProperty(ref state, value); }
        }
    }
}
