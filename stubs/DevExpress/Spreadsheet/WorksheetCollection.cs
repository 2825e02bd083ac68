// Stand-in for DevExpress, which no registry serves: the worksheets of a workbook, over ClosedXML's sheets.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Spreadsheet
{
    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook _workbook;

        internal WorksheetCollection(Workbook workbook)
        {
            _workbook = workbook;
        }

        /// <summary>
        /// Adds a sheet with the next free name "SheetN".
        /// </summary>
        public Worksheet Add()
        {
            int n = _workbook.Xl.Worksheets.Count + 1;
            while (_workbook.Xl.Worksheets.Contains("Sheet" + n))
                n++;
            return new Worksheet(_workbook, _workbook.Xl.AddWorksheet("Sheet" + n));
        }

        public void Remove(Worksheet worksheet)
        {
            worksheet.Xl.Delete();
        }

        public IEnumerator<Worksheet> GetEnumerator() =>
            _workbook.Xl.Worksheets.Select(x => new Worksheet(_workbook, x)).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
