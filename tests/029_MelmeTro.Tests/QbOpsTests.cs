using System;
using System.Collections.Generic;
using System.IO;
using MelmeTro;
using Xunit;

public class QbOpsTests
{
    [Fact]
    public void AddStatementChargeWritesItsQbxmlRequestForAMadeUpCustomer()
    {
        string file = Path.Combine(Path.GetTempPath(), "statementcharge-" + Guid.NewGuid().ToString("N") + ".xml");
        var input = new RSBItem();
        input.SetAttr("customername", "Birch & Daughters Lawn Care");
        input.SetAttr("itemname", "Spring Cleanup");
        input.SetAttr("date", "2024-04-15");
        input.SetAttr("amount", "125");
        input.SetAttr("qbxmlversion", "13.0");
        input.SetAttr("writetofile", file);
        var context = new ProviderContext(input);

        context.Run("qbAddStatementCharge");

        Assert.Equal(
            "<?xml version=\"1.0\"?><?qbxml version=\"13.0\"?><QBXML><QBXMLMsgsRq onError=\"stopOnError\">" +
            "<StatementChargeAddRq><StatementChargeAdd>" +
            "<CustomerRef><FullName>Birch &amp; Daughters Lawn Care</FullName></CustomerRef>" +
            "<TxnDate>2024-04-15</TxnDate>" +
            "<ItemRef><FullName>Spring Cleanup</FullName></ItemRef>" +
            "<Amount>125.00</Amount>" +
            "</StatementChargeAdd></StatementChargeAddRq></QBXMLMsgsRq></QBXML>",
            File.ReadAllText(file));
        Assert.Empty(context.Pushed);
    }
}
