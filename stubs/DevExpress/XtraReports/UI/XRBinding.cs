// Stand-in for DevExpress, which no registry serves: binds a property of a report control to a data member of the
// record being printed (a leading data-member name such as "Table.Column" is skipped when the record lacks it), or
// to a report parameter given as the data source; the value is formatted with the format string.
using System;
using System.ComponentModel;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, null)
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; }

        internal void Apply(XRControl control, object record)
        {
            var parameter = DataSource as Parameter;
            object value = parameter != null ? parameter.Value : Resolve(DataSource ?? record, DataMember);
            var property = TypeDescriptor.GetProperties(control)[PropertyName];
            if (property.PropertyType == typeof(string))
            {
                value = string.IsNullOrEmpty(FormatString) ? Convert.ToString(value) : string.Format(FormatString, value);
            }
            property.SetValue(control, value);
        }

        private static object Resolve(object record, string path)
        {
            if (record == null || string.IsNullOrEmpty(path)) return record;
            var names = path.Split('.');
            int start = names.Length > 1 && TypeDescriptor.GetProperties(record)[names[0]] == null ? 1 : 0;
            object value = record;
            for (int i = start; i < names.Length && value != null; i++)
            {
                var property = TypeDescriptor.GetProperties(value)[names[i]];
                if (property == null) throw new ArgumentException("The data source has no member '" + path + "'.");
                value = property.GetValue(value);
            }
            return value;
        }
    }
}
