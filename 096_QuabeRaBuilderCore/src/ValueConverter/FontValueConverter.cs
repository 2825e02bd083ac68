/*
 * XPO value converter that stores a Font as text and rebuilds it when read. Writing produces
 * "name, sizept, style=style" with the size in invariant culture, and reading parses the string
 * with FontConverter's invariant parser. For example, Arial at 9.75 points in bold is stored as
 * "Arial, 9.75pt, style=Bold".
 */
using System;
using DevExpress.Xpo;
using System.Drawing;
using DevExpress.Xpo.Metadata;
using System.Globalization;
namespace QuabeRa.Builder.Core.ValueConverter {
    public class FontValueConverter : DevExpress.Xpo.Metadata.ValueConverter {
        public override object ConvertFromStorageType(object value) {
            if((value != null) || (value is string) ) {
			
                // The invariant parser matches the invariant formatting used when writing, so a
                // stored decimal point reads back the same under any culture.
                return (Font)new FontConverter().ConvertFromInvariantString((string)value);
				
            }
            return null;
        }
        public override object ConvertToStorageType(object value) {
            if ((value != null) || (value is Font))
            {


                Font theFont = (Font)value;
                // Invariant culture makes a size such as 9.75 always use a dot, whatever the
                // machine's culture.
                return theFont.Name + ", " + theFont.SizeInPoints.ToString(CultureInfo.InvariantCulture) + "pt, style=" + theFont.Style;
            }
            return null;
        }
        /// <summary>
        /// The column is declared as a string, which holds the text form built above.
        /// </summary>
        public override Type StorageType {
            get { return typeof(string);  }
        }
    }
}
