using System;
using System.Data.RSSBus.QuickBooks;
using Xunit;

public class ConnectionStringBuilderTests
{
    [Fact]
    public void ParsesKnownPropertiesAndRoundTrips()
    {
        var builder = new QuickBooksConnectionStringBuilder("Offline=False;Application Name=Fentadex Technologies;URL=http://localhost:2080;Pagesize=250;Include Line Items=True");

        Assert.Equal("Fentadex Technologies", builder.ApplicationName);
        Assert.Equal("http://localhost:2080", builder.URL);
        Assert.Equal("250", builder.Pagesize);
        Assert.True(builder.IncludeLineItems);
        Assert.False(builder.Offline);
        Assert.Equal("Desktop", builder.Schema);

        var copy = new QuickBooksConnectionStringBuilder(builder.ConnectionString);
        Assert.Equal(builder.ConnectionString, copy.ConnectionString);
        Assert.Equal("Fentadex Technologies", copy.ApplicationName);

        Assert.Throws<ArgumentException>(() => new QuickBooksConnectionStringBuilder("No Such Property=1"));
    }

    [Fact]
    public void NewConnectionStringReplacesTheOldPairs()
    {
        var builder = new QuickBooksConnectionStringBuilder("Application Name=Fentadex Technologies;URL=http://localhost:2080");

        builder.ConnectionString = "URL=http://localhost:2081";

        Assert.Equal("", builder.ApplicationName);
        Assert.Equal(new QuickBooksConnectionStringBuilder("URL=http://localhost:2081").ConnectionString, builder.ConnectionString);
    }
}
