using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Store.Biz.WebServices.Schema;
using Xunit;

namespace ShelfAudit.Tests
{
    /// <summary>
    /// The audit screen behind the login, against the store web service stand-in on localhost.
    /// </summary>
    public class ShelfAuditTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void SavingKeepsTheMarkedUnitPriceTheFlagsAndTheSystemUnitPrice()
        {
            using (var store = new StoreServiceStandIn())
            {
                WebRefHelper.ItemService.Url = store.Url("Item");
                var form = new MainForm();
                form.SetUpc("0012345678905");
                Assert.Equal("N-2/5.00  C-2/5.00", Field<Label>(form, "priceLabel").Text);
                Assert.False(Field<CheckBox>(form, "noLocationCheckbox").Checked);

                Field<TextBox>(form, "markedPriceTextbox").Text = "3.00";
                Field<TextBox>(form, "markedMultipleTextbox").Text = "3";
                Field<CheckBox>(form, "wrongPriceMarkedCheckbox").Checked = true;
                Field<CheckBox>(form, "noLocationCheckbox").Checked = true;
                typeof(MainForm).GetMethod("saveButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });

                Assert.Equal(new[] { "GetAuditInfo", "UpdateAuditInfo" }, store.Calls);
                // Saving clears the screen for the next item.
                Assert.Equal("", Field<Label>(form, "upcLabel").Text);
                Assert.Equal("Saved.", Field<Label>(form, "messageLabel").Text);

                // The audit is the store's now: 3 for 3.00 marked is 1.00 a unit, the system's 2 for 5.00 is 2.50.
                ProductAuditInfo audit = WebRefHelper.ItemService.GetAuditInfo(new GetAuditInfoRequest { Upc = "0012345678905" }).AuditInfo;
                Assert.Equal("False|True|False|False|True|1.00|2.50", string.Join("|", audit.NotOnFileFlag, audit.NoLocationFlag, audit.WrongLocationFlag,
                    audit.PriceNotMarkedFlag, audit.WrongPriceMarkedFlag, audit.MarkedPrice, audit.SystemPrice));
                form.SetUpc("0012345678905");
                Assert.True(Field<CheckBox>(form, "noLocationCheckbox").Checked);
                Assert.True(Field<CheckBox>(form, "wrongPriceMarkedCheckbox").Checked);
            }
        }
    }
}
