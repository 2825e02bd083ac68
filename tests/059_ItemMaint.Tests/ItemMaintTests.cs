using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Store.Biz.WebServices.Schema;
using Xunit;

namespace ItemMaint.Tests
{
    /// <summary>
    /// The profile field screen behind the login, against the store web service stand-in on localhost.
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
            using (var store = new StoreServiceStandIn())
            {
                WebRefHelper.ItemService.Url = store.Url("Item");
                // The store's profile 1 for the item, as the profile header screen reads it.
                HHProfileField[] fields = WebRefHelper.ItemService.GetHHItemDataByProfile(
                    new GetHHItemDataByProfileRequest { Upc = "0012345678905", ProfileNumber = 1 }).Fields;
                var item = new BasicItemInfo { Upc = "0012345678905", BrandAndDescription = "Acme Tomato Soup" };
                var form = new ProfileDetailForm(1, "Pricing", fields, 0, item, new BasicTagInfo[0]);
                form.GetType().GetMethod("ProfileDetailForm_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                Func<string> shown = () => Field<Label>(form, "fieldNameLabel").Text + "=" + Field<Label>(form, "fieldValueLabel").Text +
                                           " (" + Field<Label>(form, "visibleFieldsLabel").Text + ")";
                Assert.Equal("POS Valid=N (1 of 4)", shown());

                var value = Field<TextBox>(form, "newFieldValueTextbox");
                value.Text = "y";
                Click(form, "saveNextButton_Click");
                Assert.Equal(new[] { "GetHHItemDataByProfile", "UpdateHHProfileField" }, store.Calls);
                Assert.True(WebRefHelper.ItemService.GetItem(new GetItemRequest { Upc = "0012345678905" }).Item.PosValid);
                Assert.Equal(System.Drawing.Color.Green, Field<Button>(form, "posValidButton").BackColor);
                Assert.Equal("Retail=5.00 (2 of 4)", shown());

                // Out of the field's range: nothing is sent and the field stays.
                value.Text = "150";
                Click(form, "saveNextButton_Click");
                Assert.Single(store.Calls, "UpdateHHProfileField");
                Assert.Equal("Invalid value.", Field<Label>(form, "messageLabel").Text);
                Assert.Equal("Retail=5.00 (2 of 4)", shown());

                Click(form, "nextButton_Click");
                Assert.Equal("POS Desc=ACME TOMATO SOUP (3 of 4)", shown());
                Click(form, "nextButton_Click");
                Assert.Equal("[Description]=Tomato Soup (4 of 4)", shown());
                Click(form, "nextButton_Click");
                Assert.Equal("POS Valid=Y (1 of 4)", shown());
                Click(form, "prevButton_Click");
                Assert.Equal("[Description]=Tomato Soup (4 of 4)", shown());
            }
        }

        [Fact]
        public void TheNextPageOfFieldsShowsEachRowsOwnNumberAndPrompt()
        {
            var form = new ProfileHeaderForm(1, "Pricing");
            typeof(ProfileHeaderForm).GetField("_fields", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form,
                Enumerable.Range(1, 12).Select(n => new HHProfileField { ScreenPrompt = "Field " + n, ClrDataType = "String", StringVal = "v" + n }).ToArray());
            // The first page of ten, then Enter on an empty field number turns to the next.
            form.GetType().GetMethod("ShowFields", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            form.GetType().GetMethod("commandTextbox_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, new KeyPressEventArgs('\r') });
            var row = Field<ListView>(form, "fieldListView").Items[1];
            Assert.Equal(new[] { "12", "Field 12", "v12" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        }
    }
}
