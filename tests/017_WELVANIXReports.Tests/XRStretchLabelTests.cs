using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using WELVANIX.Reports;
using Xunit;

// Mono's GDI+ measures text in pixels whatever the page unit, so here the label never needs a larger font
// than the one it starts with; the tests hold on either platform.
public class XRStretchLabelTests
{
    static (XtraReport, XRStretchLabel) Report(string text)
    {
        // 0.3 x 0.15 inch: 8 pt text nearly fills it, so at most one half-point step fits.
        var label = new XRStretchLabel { Text = text, Font = new DXFont("Arial", 8f), Bounds = new RectangleF(0, 0, 30, 15) };
        var detail = new DetailBand { HeightF = 15 };
        detail.Controls.Add(label);
        var report = new XtraReport();
        report.Bands.Add(detail);
        return (report, label);
    }

    [Fact]
    public void Printing_ShowsTheLabelTextInItsFont()
    {
        var (report, label) = Report("Total");

        report.CreateDocument();

        var brick = report.PrintingSystem.Pages[0].Bricks.OfType<TextBrick>().Single();
        Assert.Equal("Total", brick.Text);
        Assert.InRange(brick.Font.SizeInPoints, 8f, 8.5f);
    }

    [Fact]
    public void Printing_AgainStartsFromTheFontOfTheFirstPrint()
    {
        var (report, label) = Report("Total");
        report.CreateDocument();

        label.Font = new DXFont("Arial", 20f);
        report.CreateDocument();

        Assert.InRange(label.Font.Size, 8f, 8.5f);
    }
}
