using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
using ValmeDor.ViewModels;
using Xunit;

public class RtfDocumentServerTests
{
    public class ShellCalc : MeasurableViewModel
    {
        [Press] public double? DesignPressure { get; set; } = 150;
        [Press] public double? Mawp { get; set; } = 212.5;
        [Length] public double? Radius { get; set; } = 12;
        [Stress] public double? AllowableStress { get; set; } = 20000;
        [Length] public double? RequiredThickness { get; set; } = 0.0905;
    }

    static (RtfDocumentServer, ShellCalc) TwoEquationReport()
    {
        var calc = new ShellCalc();
        var server = new RtfDocumentServer(calc);
        server.AddBoldLine("Shell under internal pressure");
        server.AddEq($"%t_r% = %P% %R% / (%S% %E% - 0.6 %P%) = {nameof(ShellCalc.RequiredThickness)}");
        server.AddEq($"%P_a% = {nameof(ShellCalc.Mawp)}");
        server.AddPressureCheck(calc.DesignPressure, calc.Mawp, "design pressure");
        return (server, calc);
    }

    [Fact]
    public void Report_PrintsBothEquationsWithTheirValuesAndTheCheck()
    {
        var (server, calc) = TwoEquationReport();
        var link = server.GetPrintLink();

        link.CreateDocument();

        var lines = link.PrintingSystem.Pages[0].Bricks.OfType<TextBrick>().Select(b => b.Text).ToList();
        Assert.Equal("Shell under internal pressure", lines[0]);
        Assert.Equal($"tr = P R / (S E - 0.6 P) = 0.0905 {calc.LengthU}", lines[1]);
        Assert.Equal($"Pa = 212.5 {calc.PressureU}", lines[2]);
        Assert.Equal($"212.5 {calc.PressureU} >= 150.0 {calc.PressureU}   OK for design pressure", lines[3]);
    }

    [Fact]
    public void SaveToStream_WritesSymbolsItalicWithSubscriptsAndAFailedCheckInRed()
    {
        var (server, calc) = TwoEquationReport();
        server.AddPressureCheck(300, calc.Mawp, "test pressure");
        var stream = new MemoryStream();

        server.SaveToStream(stream);

        var rtf = Encoding.Default.GetString(stream.ToArray());
        Assert.StartsWith(@"{\rtf1", rtf);
        Assert.Matches(@"\\i\\cf\d+ t\}\{\\f\d+\\fs20\\i\\sub\\cf\d+ r\}", rtf);
        Assert.Contains(@"\red255\green0\blue0;", rtf);
        Assert.Contains("Insufficient for test pressure", rtf);
    }

    [Fact]
    public void AddTable_PutsEachValueInItsCell()
    {
        var (server, calc) = TwoEquationReport();
        var rows = new[] { new[] { "Design pressure", "P", "150" }, new[] { "Radius", "R", "12" } };

        var table = server.AddTable(rows);

        Assert.Equal(2, table.Rows.Count);
        var link = server.GetPrintLink();
        link.CreateDocument();
        var lines = link.PrintingSystem.Pages[0].Bricks.OfType<TextBrick>().Select(b => b.Text).ToList();
        Assert.Equal("Design pressure\tP\t150", lines[4]);
        Assert.Equal("Radius\tR\t12", lines[5]);
    }

    [Fact]
    public void AddDoubleWideTable_PutsTheFirstHalfOfTheRowsOnTheLeftAndTheRestOnTheRight()
    {
        var (server, calc) = TwoEquationReport();
        var rows = new[] { new[] { "P", "150" }, new[] { "T", "300" }, new[] { "R", "12" }, new[] { "S", "20000" }, new[] { "E", "1" } };

        var table = server.AddDoubleWideTable(rows);

        Assert.Equal(3, table.Rows.Count);
        var link = server.GetPrintLink();
        link.CreateDocument();
        var lines = link.PrintingSystem.Pages[0].Bricks.OfType<TextBrick>().Select(b => b.Text).ToList();
        Assert.Equal("P\t150\t\tS\t20000", lines[4]);
        Assert.Equal("T\t300\t\tE\t1", lines[5]);
        Assert.Equal("R\t12\t\t\t", lines[6]);
    }
}
