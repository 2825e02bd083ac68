using System;
using MelmeTro;
using MelmeTro.Formatters;
using Xunit;

public class FormatterTests
{
    private static string Run(RSBFormatter formatter, string value, params string[] param) =>
        formatter.Format(value == null ? new string[0] : new[] { value }, param);

    [Fact]
    public void StringFormatters()
    {
        Assert.Equal("Hel", Run(new left(), "Hello", "3"));
        Assert.Equal("lo", Run(new right(), "Hello", "2"));
        Assert.Equal("ell", Run(new substring(), "Hello", "1", "3"));
        Assert.Equal("Hexxo", Run(new replace(), "Hello", "l", "x"));
        Assert.Equal("R163", Run(new soundex(), "Robert"));
        Assert.Throws<RSBException>(() => Run(new left(), "Hello", "-1"));
    }

    [Fact]
    public void DateFormatters()
    {
        Assert.Equal("2024-03-01", Run(new dateadd(), "2024-02-28", "Day", "2", "yyyy-MM-dd", "yyyy-MM-dd"));
        Assert.Equal("3", Run(new datediff2(), "day", "2024-02-27", "2024-03-01"));
        Assert.Equal("2024-02-29", Run(new eomonth(), "2024-02-10"));
        Assert.Equal("2024", Run(new year2(), "2024-02-10"));
        Assert.Throws<MIRORELException>(() => Run(new datediff2(), "day", "not a date", "2024-03-01"));
    }

    [Fact]
    public void DatepartIsoWeekCountsMondayWeeksWithTheYearsFirstThursday()
    {
        Assert.Equal("53", Run(new datepart(), "isowk", "2021-01-01"));
        Assert.Equal("1", Run(new datepart(), "iso_week", "2024-12-30"));
    }

    [Fact]
    public void DatepartMicrosecondAndNanosecondCountTheFractionOfTheSecond()
    {
        Assert.Equal("123000", Run(new datepart(), "mcs", "2024-02-10 13:45:30.123"));
        Assert.Equal("123000000", Run(new datepart(), "nanosecond", "2024-02-10 13:45:30.123"));
    }

    [Fact]
    public void FromPartsFractionsCountInUnitsOfThePrecision()
    {
        Assert.Equal("2024-02-29 13:45:30.005", Run(new datetime2fromparts(), "2024", "2", "29", "13", "45", "30", "5", "3"));
        Assert.Equal("13:45:30.005", Run(new timefromparts(), "13", "45", "30", "5", "3"));
    }

    [Fact]
    public void MathFormatters()
    {
        Assert.Equal("2.5", Run(new abs2(), "-2.5"));
        Assert.Equal("3", Run(new sqrt(), "9"));
        Assert.Equal("3.14", Run(new round(), "3.14159", "2"));
        Assert.Equal("7", Run(new expr2(), "1 + 2 * 3"));
        Assert.Throws<RSBException>(() => Run(new abs2(), "abc"));
    }

    [Fact]
    public void Atn2GivesTheAngleOfAPointWithANegativeCoordinate()
    {
        Assert.Equal(Math.Atan2(-1, -1) + "", Run(new atn2(), "-1", "-1"));
        Assert.Equal(Math.Atan2(1, -2) + "", Run(new atn2(), "1", "-2"));
    }

    [Fact]
    public void HtmlFormatters()
    {
        Assert.Equal("&lt;b&gt;A &amp; B&lt;/b&gt;", Run(new htmlencode(), "<b>A & B</b>"));
        Assert.Equal("<b>A & B</b>", Run(new htmldecode(), "&lt;b&gt;A &amp; B&lt;/b&gt;"));
        Assert.Equal("A and B", Run(new striphtml(), "<p>A <i>and</i> B</p>"));
        Assert.Equal("<a href=\"http://localhost/\">home</a>", Run(new tolink(), "home", "http://localhost/"));
        Assert.Throws<RSBException>(() => Run(new tolink(), "home"));
    }

    [Fact]
    public void PathFormatters()
    {
        Assert.Equal("/tmp/a/b", Run(new pathcombine(), "/tmp/a", "b"));
        Assert.Equal("/tmp", Run(new getdirname(), "/tmp/file.txt"));
        Assert.Equal("true", Run(new direxists(), "/tmp"));
        Assert.Equal("false", Run(new direxists(), "/no/such/folder"));
        Assert.Throws<RSBException>(() => Run(new ischild(), "/tmp/a"));
    }

    [Fact]
    public void StrRoundsItsFraction()
    {
        Assert.Equal("2.00", Run(new str(), "1.999", "10", "2"));
        Assert.Equal("10.0", Run(new str(), "9.999", "4", "2"));
        Assert.Equal("0.15", Run(new str(), "0.15", "10", "2"));
        Assert.Equal("1.2500000000000000", Run(new str(), "1.25", "20", "16"));
    }

    [Fact]
    public void PatindexUnderscoreAndLiteralCharacters()
    {
        Assert.Equal("0", Run(new patindex(), "%a_c%", "xxabbcxx"));
        Assert.Equal("6", Run(new patindex(), "%1.5%", "a1x5 1.5"));
    }

    [Fact]
    public void HtmlFormattersStripAndHighlight()
    {
        Assert.Equal("a > b c", Run(new striphtml(), "a > b <i>c</i>"));
        Assert.Equal("a <span style='background-color:#FFFF00'>b</span> c", Run(new highlightword(), "a b c", "b"));
    }
}
