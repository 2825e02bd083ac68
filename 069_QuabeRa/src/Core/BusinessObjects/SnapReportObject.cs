/*
 * A persistent Snap report. It holds a name, binary content loaded only when needed, an aggregated
 * collection of data sources, and a chosen FormSource. It explicitly implements ISnapReportData:
 * the collection is returned as an IList, Name maps to DocumentName, and Save and Delete forward
 * to the object's own XPO methods.
 */
#region

using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    [CustomAttribute("Caption", "Snap Report")]
    public class SnapReportObject : CalneMex, ISnapReportData
    {
        public SnapReportObject()
            : base()
        {
        }

        public SnapReportObject(Session session)
            : base(session)
        {
        }

        public string DocumentName
        {
            get
            {
                return _DocumentName;
            }
            set
            {
                SetPropertyValue("DocumentName", ref _DocumentName, value);
            }
        }

        /// <summary>
        /// Because this property is delayed, the bytes are not loaded with the object. They are
        /// read on the first call to this getter.
        /// </summary>
        [Delayed(true)]
        [Browsable(false)]
        public byte[] Content
        {
            get
            {
                return GetDelayedPropertyValue<byte[]>("Content");
            }
            set
            {
                SetDelayedPropertyValue("Content", value);
            }
        }

        [Association("DocumentData-DataSources")]
        [Aggregated]
        public XPCollection<SnapDatasourceObject> DataSources
        {
            get
            {
                return GetCollection<SnapDatasourceObject>("DataSources");
            }
        }

        /// <summary>
        /// The UI offers only this report's own DataSources as choices. The setter itself does not
        /// check that the value belongs to that collection.
        /// </summary>
        [DataSourceProperty("DataSources")]
        public SnapDatasourceObject FormSource
        {
            get
            {
                return _FormSource;
            }
            set
            {
                SetPropertyValue("FormSource", ref _FormSource, value);
            }
        }

        /// <summary>
        /// Returns the same XPCollection, typed as a plain IList for interface callers.
        /// </summary>
        System.Collections.IList ISnapReportData.DataSources
        {
            get
            {
                return DataSources;
            }
        }

        ISnapReportDatasource ISnapReportData.FormSource
        {
            get
            {
                return FormSource;
            }
        }

        /// <summary>
        /// Calls the class's own Save, so saving through the interface behaves like saving
        /// directly.
        /// </summary>
        void ISnapReportData.Save()
        {
            this.Save();
        }

        void ISnapReportData.Delete()
        {
            this.Delete();
        }

        /// <summary>
        /// Name and DocumentName read and write the same value.
        /// </summary>
        string ISnapReportData.Name
        {
            get { return DocumentName; }
            set { DocumentName = value; }
        }

        private string _DocumentName;
        private SnapDatasourceObject _FormSource;
    }
}
