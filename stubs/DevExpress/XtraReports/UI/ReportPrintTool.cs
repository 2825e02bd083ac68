// Stand-in for DevExpress, which no registry serves: prints a report's document on the default printer, each text
// brick drawn at its place (report units are hundredths of an inch, as the printer's).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report)
        {
            this.report = report;
        }

        public void Print()
        {
            report.CreateDocument();
            using (var document = new PrintDocument())
            {
                document.PrintPage += (sender, e) =>
                {
                    foreach (var brick in report.PrintingSystem.Pages[0].Bricks.OfType<TextBrick>())
                    {
                        using (var brush = new SolidBrush(brick.ForeColor))
                        {
                            e.Graphics.DrawString(brick.Text, brick.Font ?? SystemFonts.DefaultFont, brush, brick.Rect);
                        }
                    }
                };
                document.Print();
            }
        }

        public void Dispose()
        {
        }
    }
}
