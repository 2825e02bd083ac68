/*
 * Ties one column position of a CSV record to a field name and a format string.
 */
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.ImportLib {
	public class CsvFieldMapping {
		public int FieldIndex { get; set; }		
		public string FieldName { get; set; }
		public string Format { get; set; }
	}

}
