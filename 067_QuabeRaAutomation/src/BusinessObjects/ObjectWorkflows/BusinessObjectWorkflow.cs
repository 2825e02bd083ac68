using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Xpo;

namespace QuabeRa.Automation.BusinessObjects.ObjectWorkflows
{
    /// <summary>
    /// A script started for records of TargetObjectType: when one is created (OnCreate) or when a
    /// saved one fits Criteria (FitsCriteria).
    /// </summary>
    public class BusinessObjectWorkflow : AutomationObjectBase
    {
        private Type targetObjectType;
        private bool onCreate;
        private bool fitsCriteria;
        private string criteria;

        public BusinessObjectWorkflow(Session session) : base(session)
        {
        }

        [TypeConverter(typeof(StringToTypeConverter)), ValueConverter(typeof(DevExpress.ExpressApp.Utils.TypeToStringConverter))]
        public Type TargetObjectType { get => targetObjectType; set => SetProperty(ref targetObjectType, value); }

        public bool OnCreate { get => onCreate; set => SetProperty(ref onCreate, value); }

        public bool FitsCriteria { get => fitsCriteria; set => SetProperty(ref fitsCriteria, value); }

        [Size(SizeAttribute.Unlimited)]
        public string Criteria { get => criteria; set => SetProperty(ref criteria, value); }
    }
}
