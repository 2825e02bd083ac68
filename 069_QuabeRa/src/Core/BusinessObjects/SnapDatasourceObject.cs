/*
 * A persistent data source entry for a Snap report. It holds a name, a required data Type stored
 * as a string through TypeToStringConverter, and a filter criteria string tied to that type. It
 * belongs to one SnapReportObject through the "DocumentData-DataSources" association, whose other
 * end is the aggregated DataSources collection.
 */
#region

using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    public class SnapDatasourceObject : CalneMex, ISnapReportDatasource
    {
        public SnapDatasourceObject()
            : base()
        {
        }

        public SnapDatasourceObject(Session session)
            : base(session)
        {
        }

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                SetPropertyValue("Name", ref _Name, value);
            }
        }

        /// <summary>
        /// The Type is saved as a string by TypeToStringConverter. The value is required when
        /// validating.
        /// </summary>
        [TypeConverter(typeof(LocalizedClassInfoTypeConverter))]
        [ValueConverter(typeof(TypeToStringConverter))]
        [RuleRequiredField]
        public Type DataType { get { return _DataType; } set { SetPropertyValue("DataType", ref _DataType, value); } }

        /// <summary>
        /// The criteria editor builds its filter against the type currently set in DataType, so the
        /// criteria should be rechecked whenever DataType changes.
        /// </summary>
        [CriteriaOptions("DataType")]
        [Size(SizeAttribute.Unlimited)]
        public string Criteria
        {
            get
            {
                return _Criteria;
            }
            set
            {
                SetPropertyValue("Criteria", ref _Criteria, value);
            }
        }

        /// <summary>
        /// The report's DataSources side of this association is aggregated, so these entries belong
        /// to the report.
        /// </summary>
        [Association("DocumentData-DataSources")]
        public SnapReportObject DocumentData
        {
            get
            {
                return _DocumentData;
            }
            set
            {
                SetPropertyValue("DocumentData", ref _DocumentData, value);
            }
        }

        private string _Name;
        private Type _DataType;
        private string _Criteria;
        private SnapReportObject _DocumentData;
    }
}
