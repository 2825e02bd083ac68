/*
 * Persists a request to start a workflow for one data object. The request holds the workflow's
 * unique id, the target object's key and the object's type, each set through SetPropertyValue so
 * the session sees the change. The listener service reads stored requests of this type, starts the
 * workflow named by TargetWorkflowUniqueId with TargetObjectKey, and deletes each request it
 * started.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Workflow;
using DevExpress.Xpo;
using QuabeRa.Automation.Core.Interfaces;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Automation.BusinessObjects.ObjectWorkflows
{
    public class DataObjectWorkflowRequest : CalneMex, IAutomationRequest, IStartWorkflowRequest
    {
        Type _TargetObjectType;
        string targetWorkflowUniqueId;
        object targetObjectKey;
        public DataObjectWorkflowRequest(Session session) : base(session)
        {
        }

        /// <summary>
        /// The Type is stored through TypeToStringConverter and converted back through
        /// StringToTypeConverter, so it is kept as a type name string.
        /// </summary>
        [TypeConverter(typeof(StringToTypeConverter)), ValueConverter(typeof(DevExpress.ExpressApp.Utils.TypeToStringConverter))]
        public Type TargetObjectType
        {
            get
            {
                return _TargetObjectType;
            }
            set
            {
                SetPropertyValue("TargetObjectType", ref _TargetObjectType, value);
            }
        }

        public string TargetWorkflowUniqueId
        {
            get { return targetWorkflowUniqueId; }
            set { SetPropertyValue("TargetWorkflowUniqueId", ref targetWorkflowUniqueId, value); }
        }

        [ValueConverter(typeof(KeyConverter))]
        public object TargetObjectKey
        {
            get { return targetObjectKey; }
            set { SetPropertyValue("TargetObjectKey", ref targetObjectKey, value); }
        }
    }
}
