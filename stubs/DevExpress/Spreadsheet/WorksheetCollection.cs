// Stand-in for DevExpress, which no registry serves: the worksheets of a workbook, over ClosedXML's sheets, and which one is active.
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

        public Worksheet Add(string name) => new Worksheet(_workbook, _workbook.Xl.AddWorksheet(name));

        /// <summary>Adds a sheet at the zero-based position.</summary>
        public Worksheet Insert(int index, string name) => new Worksheet(_workbook, _workbook.Xl.AddWorksheet(name, index + 1));

        /// <summary>The sheet at the zero-based position; null when there is none.</summary>
        public Worksheet this[int index] => index >= 0 && index < _workbook.Xl.Worksheets.Count ? new Worksheet(_workbook, _workbook.Xl.Worksheet(index + 1)) : null;

        /// <summary>The sheet of that name; null when there is none.</summary>
        public Worksheet this[string name] => _workbook.Xl.TryGetWorksheet(name, out var sheet) ? new Worksheet(_workbook, sheet) : null;

        /// <summary>The sheet the workbook opens on (the first unless another was made active).</summary>
        public Worksheet ActiveWorksheet
        {
            get => new Worksheet(_workbook, _workbook.Xl.Worksheets.FirstOrDefault(w => w.TabActive) ?? _workbook.Xl.Worksheet(1));
            set
            {
                foreach (var sheet in _workbook.Xl.Worksheets)
                {
                    sheet.TabActive = sheet == value.Xl;
                    sheet.TabSelected = sheet == value.Xl;
                }
            }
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
