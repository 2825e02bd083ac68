// Stand-in for DevExpress, which no registry serves: stores an object key of any simple type as text ("type name|value") and reads it back.
using System;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.Workflow
{
    public class KeyConverter : ValueConverter
    {
        public override Type StorageType => typeof(string);

        public override object ConvertToStorageType(object value)
        {
            return value == null ? null : value.GetType().FullName + "|" + Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public override object ConvertFromStorageType(object value)
        {
            string text = value as string;
            if (string.IsNullOrEmpty(text) || !text.Contains("|"))
            {
                return value;
            }
            Type type = Type.GetType(text.Substring(0, text.IndexOf('|')));
            string stored = text.Substring(text.IndexOf('|') + 1);
            return type == null ? stored : TypeDescriptor.GetConverter(type).ConvertFromInvariantString(stored);
        }
    }
}
