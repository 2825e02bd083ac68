using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Biz;
using Xunit;

namespace ItemMove.Tests
{
    /// <summary>
    /// The movement screen behind the login, against the store web service stand-in on localhost.
    /// </summary>
    public class ItemMoveTests
    {
        static FieldInfo Field(string name)
        {
            return typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }

        static void Enter(MainForm form, string upc)
        {
            ((TextBox)Field("itemTextBox").GetValue(form)).Text = upc;
            var enter = new KeyPressEventArgs('\r');
            typeof(MainForm).GetMethod("itemTextBox_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, enter });
            Assert.True(enter.Handled);
        }

        [Fact]
        public void MovementShowsTheShelfLocationThePeriodsTheCustomRangeAndTheFirstAndLastSale()
        {
            using (var store = new StoreServiceStandIn())
            {
                WebRefHelper.ItemService.Url = store.Url("Item");
                var form = new MainForm();
                Field("_customDatesRangeActive").SetValue(form, true);
                Field("_customStartDate").SetValue(form, new DateTime(2026, 3, 1));
                Field("_customEndDate").SetValue(form, new DateTime(2026, 3, 31));
                Enter(form, "0012345678905");

                Assert.Equal(new[] { "GetMovement" }, store.Calls);
                var rows = ((ListView)Field("valuesListview").GetValue(form)).Items.Cast<ListViewItem>().Select(r => r.Text).ToArray();
                Assert.Equal(new[] { "Today", "Yest.", "Wk to date", "Last 13 wks", "Yr to date" }, rows);
                // Two sales in March 2026: 4 and 3 units for 10.00 and 7.50.
                Assert.Equal("Custom Dates:  Qty:7.00 Sales: $17.50", ((Label)Field("customDateRangeLabel").GetValue(form)).Text);
                Assert.Equal("First: Mon 12/08/2025", ((Label)Field("firstSaleLabel").GetValue(form)).Text);
                Assert.Equal("Last: Mon 12/14/2026", ((Label)Field("lastSaleLabel").GetValue(form)).Text);
                // The item's location group is its aisle, the location its set.
                Assert.Equal("Seq: 3   Aisle: Aisle 4\r\nSet: Soups", ((Label)Field("itemLocationLabel").GetValue(form)).Text);

                Enter(form, "0099999999999");
                Assert.Equal("Upc '0099999999999' is not on file", ((Label)Field("messageLabel").GetValue(form)).Text);
            }
        }
    }
}
