// Stand-in for DevExpress, which no registry serves: the chart renderer that a spreadsheet's host adds to its model.
// Compiled into 006_DevExpressXtraSpreadsheetPrintin, see DevExpress.csproj.
using System.Drawing;
using DevExpress.XtraSpreadsheet.Model;

namespace DevExpress.XtraSpreadsheet.Services
{
    public interface IChartImageService
    {
        Image GetImage(Chart chart, Rectangle bounds);
    }
}
