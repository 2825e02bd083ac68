// Stand-in for DevExpress, which no registry serves: a report stored in the database: its name, the type of the
// objects it lists, its layout (Content) or the report class it was made from (a predefined report).
using System;
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class ReportDataV2 : BaseObject
    {
        private string displayName;
        private string dataTypeName;
        private string predefinedReportTypeName;
        private byte[] content;

        public ReportDataV2(Session session)
            : base(session)
        {
        }

        public ReportDataV2(Session session, Type dataType)
            : base(session)
        {
            DataTypeName = dataType?.FullName;
        }

        public string DisplayName
        {
            get { return displayName; }
            set { SetPropertyValue("DisplayName", ref displayName, value); }
        }

        /// <summary>Full name of the type whose objects the report lists.</summary>
        public string DataTypeName
        {
            get { return dataTypeName; }
            set { SetPropertyValue("DataTypeName", ref dataTypeName, value); }
        }

        public byte[] Content
        {
            get { return content; }
            set { SetPropertyValue("Content", ref content, value); }
        }

        [Persistent("PredefinedReportType")]
        public string PredefinedReportTypeName
        {
            get { return predefinedReportTypeName; }
            set { SetPropertyValue("PredefinedReportTypeName", ref predefinedReportTypeName, value); }
        }

        [NonPersistent]
        public Type PredefinedReportType
        {
            get { return predefinedReportTypeName == null ? null : Type.GetType(predefinedReportTypeName, true); }
            set { PredefinedReportTypeName = value == null ? null : value.AssemblyQualifiedName; }
        }
    }
}
