/*
 * Maps a named field to a spreadsheet column and format; a positive Row pins it to one cell.
 */
using CydeRex.Shared.Biz;

namespace CydeRex.ImportLib
{
	public class ExcelFieldMapping
	{
		public string FieldName { get; set; }
		public string Column { get; set; }
		public string Format { get; set; }
		public int Row { get; set; }
		
		[Newtonsoft.Json.JsonIgnore]
		public bool IsFixedCell { get { return (this.Row > 0); } }
	}
}
