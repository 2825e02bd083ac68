// Stand-in for DevExpress, which no registry serves: a data source read from a workbook: Fill reads the first sheet of the stream (Open XML, through ClosedXML)
// into a table whose columns are the first row's headers.
using System.Data;
using System.IO;
using ClosedXML.Excel;

namespace DevExpress.DataAccess.Excel
{
    public class ExcelDataSource
    {
        public string Name { get; set; }
        public Stream Stream { get; set; }
        public ExcelDocumentFormat StreamDocumentFormat { get; set; }
        public DataTable Data { get; private set; }

        public void Fill()
        {
            var table = new DataTable(Name);
            Stream.Position = 0;
            using (var workbook = new XLWorkbook(Stream))
            {
                var range = workbook.Worksheet(1).RangeUsed();
                if (range != null)
                {
                    foreach (var cell in range.FirstRow().Cells())
                        table.Columns.Add(cell.GetString());
                    foreach (var row in range.RowsUsed())
                    {
                        if (row.RowNumber() == range.FirstRow().RowNumber())
                            continue;
                        var values = new object[table.Columns.Count];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = row.Cell(i + 1).GetString();
                        table.Rows.Add(values);
                    }
                }
            }
            Data = table;
        }
    }
}
