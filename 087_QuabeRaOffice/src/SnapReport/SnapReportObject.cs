/*
 * Persists a Snap report: its name, description, document bytes, the data sources it draws on and
 * where it is saved. Data sources are child objects held in DataSources, and one of them may be
 * picked as FormSource. ISnapContent is implemented explicitly, so callers going through the
 * interface get DataSources as a plain IList and FormSource as the interface type rather than the
 * XPO types.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using System;
using System.Collections;
using System.ComponentModel;
using QuabeRa.Core;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.SnapReport.Interfaces;
using ISnapReportDatasource = QuabeRa.Office.SnapReport.Interfaces.ISnapReportDatasource;

namespace QuabeRa.Office.SnapReport
{
    public class SnapReportObject
        : CalneMex, IDatabaseObject, ISnapContent, IModuleObject
    {
        #region Fields
        private string name;
        private string description;
        private string saveFileLocation;
        private SnapDatasourceObject formSource;
        #endregion Fields
        #region Constructors

        public SnapReportObject()
        { }

        public SnapReportObject(Session session) : base(session)
        { }

        #endregion Constructors
        #region Public Properties

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }

        /// <summary>
        /// Delayed makes XPO load the document bytes only when Content is first read, so loading a
        /// report does not pull its file along; the setter passes the property name because the
        /// delayed value is kept under it.
        /// </summary>
        [Delayed(true), Browsable(false)]
        public byte[] Content
        {
            get
            { return GetDelayedPropertyValue<byte[]>(); }
            set { SetDelayedPropertyValue<byte[]>(nameof(Content), value); }
        }

        /// <summary>
        /// Aggregated ties the data sources to the report, so deleting a report deletes its data
        /// sources as well.
        /// </summary>
        [Association("DocumentData-DataSources"), Aggregated]
        public XPCollection<SnapDatasourceObject> DataSources
        {
            get
            {
                return GetCollection<SnapDatasourceObject>(nameof(DataSources));
            }
        }
        IList ISnapContent.DataSources => DataSources;
        #endregion Public Properties

        /// <summary>
        /// The lookup for FormSource offers only the items in this report's own DataSources
        /// collection.
        /// </summary>
        [DataSourceProperty("DataSources")]
        public SnapDatasourceObject FormSource
        {
            get { return formSource; }
            set { SetProperty(ref formSource, value); }
        }

        ISnapReportDatasource ISnapContent.FormSource => formSource;

        [Size(300)]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.SnapSavePropertyEditor")]
        public String SaveFileLocation
        {
            get { return saveFileLocation; }
            set { SetProperty(ref saveFileLocation, value); }
        }

        /// <summary>
        /// Copying is handed to CloneHelper; the result is cast with as, so it is null if the
        /// helper returns anything other than a SnapReportObject.
        /// </summary>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            var instance = new Data.Helper.CloneHelper(session).Clone(this, sync) as SnapReportObject;
            return instance;
        }
    }
}
