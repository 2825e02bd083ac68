using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using ValmeDor.Controls;
using Xunit;

public class OutputGridControlTests
{
    [Fact]
    public void PrintLink_PrintsEachRowFormattedWithItsUnitAndBoldRowsBold()
    {
        var grid = new OutputGridControl();
        var view = (OutputGridView)grid.MainView;
        view.ShowUomWithValue = true;
        grid.DataSource = new List<OutputViewItem>
        {
            new OutputViewItem("Shell weight", 1234.5678, "lb", 2),
            new OutputViewItem("Tubes", 350, "", 0),
            new OutputViewItem("TEMA type", "AES", "", 0),
            new OutputViewItem("Total cost", 98765.4, "USD", 0, isBold: true),
        };
        var link = new PrintableComponentLink { Component = grid };

        link.CreateDocument();

        var bricks = link.PrintingSystem.Pages[0].Bricks.OfType<TextBrick>().ToList();
        var rows = bricks.GroupBy(b => b.Rect.Top).Select(r => r.OrderBy(b => b.Rect.Left).Select(b => b.Text).ToArray()).ToList();
        Assert.Equal(new[] { "Shell weight", "1,234.57 lb" }, rows[0]);
        Assert.Equal(new[] { "Tubes", "350" }, rows[1]);
        Assert.Equal(new[] { "TEMA type", "AES" }, rows[2]);
        Assert.Equal(new[] { "Total cost", "98,765 USD" }, rows[3]);
        Assert.All(bricks.Where(b => b.Text.StartsWith("Total") || b.Text.StartsWith("98,765")), b => Assert.True(b.Font.Bold));
        Assert.False(bricks[0].Font.Bold);
    }

    [Fact]
    public void PrintLink_PrintsTheUnitsColumnAfterTheValue()
    {
        var grid = new OutputGridControl();
        grid.DataSource = new List<OutputViewItem> { new OutputViewItem("Shell weight", 1234.5678, "lb", 2) };
        var link = new PrintableComponentLink { Component = grid };

        link.CreateDocument();

        var row = link.PrintingSystem.Pages[0].Bricks.OfType<TextBrick>().OrderBy(b => b.Rect.Left).Select(b => b.Text).ToArray();
        Assert.Equal(new[] { "Shell weight", "1,234.57", "lb" }, row);
    }
}
