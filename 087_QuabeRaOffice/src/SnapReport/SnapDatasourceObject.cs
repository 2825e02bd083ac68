/*
 * Describes one data source of a Snap report: a display name, the persisted type whose objects
 * feed it, and a filter criteria string written against that type. Each instance points back to
 * the report that owns it through the DocumentData association, whose other end is the report's
 * DataSources collection.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using QuabeRa.Core;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.SnapReport.Interfaces;

namespace QuabeRa.Office.SnapReport
{
    public class SnapDatasourceObject : CalneMex, ISnapReportDatasource
    {

        public SnapDatasourceObject()
        { }

        public SnapDatasourceObject(Session session) : base(session)
        { }

        #region Fields

        private string name;
        private Type dataType;
        private string criteria;
        private SnapReportObject documentData;
        #endregion Fields
        #region Public Properties

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        /// <summary>
        /// The Type is stored in the database as text through TypeToStringConverter, and validation
        /// refuses to save while it is empty.
        /// </summary>
        [TypeConverter(typeof(LocalizedClassInfoTypeConverter)), ValueConverter(typeof(TypeToStringConverter)), RuleRequiredField()]
        public Type DataType
        {
            get { return dataType; }
            set { SetProperty(ref dataType, value); }
        }

        /// <summary>
        /// CriteriaOptions names DataType, so the criteria editor offers the members of whatever
        /// type is chosen there.
        /// </summary>
        [Size(SizeAttribute.Unlimited), CriteriaOptions("DataType")]
        public string Criteria
        {
            get { return criteria; }
            set { SetProperty(ref criteria, value); }
        }
        #endregion Public Properties
        /// <summary>
        /// Paired by name with SnapReportObject.DataSources, so setting this reference also puts
        /// the source into that report's collection.
        /// </summary>
        [Association("DocumentData-DataSources")]
        public SnapReportObject DocumentData
        {
            get { return documentData; }
            set { SetProperty(ref documentData, value); }
        }
    }
}
