using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Biz;
using Xunit;

namespace ItemMove.Tests
{
    /// <summary>
    /// The movement screen behind the login, against the test's own store service on localhost.
    /// </summary>
    public class ItemMoveTests
    {
        static FieldInfo Field(string name)
        {
            return typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }

        [Fact]
        public void MovementShowsWeekPeriodAndYearBesideLastYearAndTheCustomRange()
        {
            using (var store = new LocalSoapEndpoint(op =>
                "<GetMovementResult xmlns=\"http://tempuri.org/Schema.xsd\"><Item><Upc>0012345678905</Upc><BrandName>Acme</BrandName>" +
                "<ItemDescription>Soup</ItemDescription><ProductStatusDescription>Active</ProductStatusDescription></Item>" +
                "<MovementSummary><TodayQty>1</TodayQty><TodayQty2>2</TodayQty2><YesterdayQty>3</YesterdayQty><YesterdayQty2>4</YesterdayQty2>" +
                "<WeekToDateQty>12</WeekToDateQty><WeekToDateQty2>10</WeekToDateQty2><PeriodToDateQty>150</PeriodToDateQty>" +
                "<PeriodToDateQty2>140.5</PeriodToDateQty2><YearToDateQty>1234</YearToDateQty><YearToDateQty2>1100</YearToDateQty2>" +
                "<CustomQty>7</CustomQty><CustomSalesDollarAmount>13.93</CustomSalesDollarAmount>" +
                "<FirstSaleDate>2023-01-06T00:00:00</FirstSaleDate><LastSaleDate>0001-01-01T00:00:00</LastSaleDate></MovementSummary>" +
                "<ResponseInfo><Successful>true</Successful></ResponseInfo></GetMovementResult>"))
            {
                WebRefHelper.ItemService.Url = store.Url("Item");
                var form = new MainForm();
                Field("_customDatesRangeActive").SetValue(form, true);
                Field("_customStartDate").SetValue(form, new DateTime(2024, 3, 1));
                Field("_customEndDate").SetValue(form, new DateTime(2024, 3, 31));
                ((TextBox)Field("itemTextBox").GetValue(form)).Text = "0012345678905";
                var enter = new KeyPressEventArgs('\r');
                typeof(MainForm).GetMethod("itemTextBox_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, enter });

                Assert.True(enter.Handled);
                var call = store.Calls.Single();
                Assert.Equal("GetMovement", call.Key);
                Assert.Contains("<Upc>0012345678905</Upc>", call.Value);
                Assert.Contains("<CustomStartDateKey>20240301</CustomStartDateKey>", call.Value);
                Assert.Contains("<CustomEndDateKey>20240331</CustomEndDateKey>", call.Value);

                var rows = ((ListView)Field("valuesListview").GetValue(form)).Items.Cast<ListViewItem>()
                    .Select(r => string.Join("|", r.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                Assert.Equal(new[] { "Today|1.00|2.00", "Yest.|3.00|4.00", "Wk to date|12.00|10.00", "Last 13 wks|150.00|140.50",
                    "Yr to date|1,234.00|1,100.00" }, rows);
                // The range ended before today, so today's units are not added to it.
                Assert.Equal("Custom Dates:  Qty:7.00 Sales: $13.93", ((Label)Field("customDateRangeLabel").GetValue(form)).Text);
                Assert.Equal("First: Fri 01/06/2023", ((Label)Field("firstSaleLabel").GetValue(form)).Text);
                Assert.Equal("Last: Never", ((Label)Field("lastSaleLabel").GetValue(form)).Text);
            }
        }
    }
}
