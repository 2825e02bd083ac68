using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Store.Biz.WebServices.Schema;
using Xunit;

namespace ItemMaint.Tests
{
    /// <summary>
    /// The profile field screen behind the login, against the test's own store service on localhost.
    /// </summary>
    public class ItemMaintTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        [Fact]
        public void AFieldIsSavedThenNextAndPreviousWalkTheProfileAndWrapAround()
        {
            using (var store = new LocalSoapEndpoint(op =>
                "<UpdateHHProfileFieldResult xmlns=\"http://tempuri.org/Schema.xsd\"><Field><ScreenType>ITEMINFO</ScreenType>" +
                "<ScreenName>POSVALID</ScreenName><ScreenPrompt>POS Valid</ScreenPrompt><BoolVal>true</BoolVal><ClrDataType>Boolean</ClrDataType></Field>" +
                "<Status><Successful>true</Successful><Message>Saved.</Message></Status></UpdateHHProfileFieldResult>"))
            {
                WebRefHelper.ItemService.Url = store.Url("Item");
                var fields = new[]
                {
                    new HHProfileField { ScreenType = "ITEMINFO", ScreenName = "POSVALID", ScreenPrompt = "POS Valid", ClrDataType = "Boolean", FieldHelpText = "" },
                    new HHProfileField { ScreenType = "ITEMINFO", ScreenName = "RETAIL", ScreenPrompt = "Retail", ClrDataType = "Decimal",
                                         NumericMinVal = 0.01m, NumericMaxVal = 99.99m, DecimalVal = 2.5m, FieldHelpText = "" },
                    new HHProfileField { ScreenType = "ITEMINFO", ScreenName = "NOTES", ScreenPrompt = "Notes", ClrDataType = "String",
                                         ViewOnly = true, StringVal = "keep cold", FieldHelpText = "" },
                };
                var item = new BasicItemInfo { Upc = "0012345678905", BrandAndDescription = "Acme Soup" };
                var form = new ProfileDetailForm(7, "Grocery", fields, 0, item, new BasicTagInfo[0]);
                form.GetType().GetMethod("ProfileDetailForm_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                Func<string> shown = () => Field<Label>(form, "fieldNameLabel").Text + "=" + Field<Label>(form, "fieldValueLabel").Text +
                                           " (" + Field<Label>(form, "visibleFieldsLabel").Text + ")";
                Assert.Equal("POS Valid=N (1 of 3)", shown());

                var value = Field<TextBox>(form, "newFieldValueTextbox");
                value.Text = "y";
                Click(form, "saveNextButton_Click");
                var call = store.Calls.Single();
                Assert.Equal("UpdateHHProfileField", call.Key);
                Assert.Contains("<Upc>0012345678905</Upc>", call.Value);
                Assert.Contains("<ScreenName>POSVALID</ScreenName>", call.Value);
                Assert.Contains("<BoolVal>true</BoolVal>", call.Value);
                Assert.Contains("<ProfileNumber>7</ProfileNumber>", call.Value);
                Assert.Equal(Color.Green, Field<Button>(form, "posValidButton").BackColor);
                Assert.Equal("Retail=2.50 (2 of 3)", shown());

                // Out of the field's range: nothing is sent and the field stays.
                value.Text = "150";
                Click(form, "saveNextButton_Click");
                Assert.Single(store.Calls);
                Assert.Equal("Invalid value.", Field<Label>(form, "messageLabel").Text);
                Assert.Equal("Retail=2.50 (2 of 3)", shown());

                Click(form, "nextButton_Click");
                Assert.Equal("[Notes]=keep cold (3 of 3)", shown());
                Click(form, "nextButton_Click");
                Assert.Equal("POS Valid=Y (1 of 3)", shown());
                Click(form, "prevButton_Click");
                Assert.Equal("[Notes]=keep cold (3 of 3)", shown());
            }
        }
    }
}
