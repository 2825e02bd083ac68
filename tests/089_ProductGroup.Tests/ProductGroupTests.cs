using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Store.Biz.WebServices.Schema;
using Xunit;

namespace ProductGroup.Tests
{
    /// <summary>
    /// The group screens behind the login, against the store web service stand-in on localhost.
    /// </summary>
    public class ProductGroupTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args.Length == 0 ? new object[] { o, EventArgs.Empty } : args);
        }

        [Fact]
        public void ANewGroupIsInsertedUpdatedUnderTheServersIdAndGetsTwoItems()
        {
            using (var store = new StoreServiceStandIn())
            {
                WebRefHelper.ItemService.Url = store.Url("Item");
                var form = new GroupHeaderForm(new List<string> { "INSTORE" }, new Form());
                Call(form, "GroupHeaderForm_Load");
                Field<TextBox>(form, "txtGroupType").Text = " INSTORE ";
                Field<TextBox>(form, "txtGroupName").Text = "Summer";
                Field<CheckBox>(form, "chkIsActive").Checked = true;
                Field<CheckBox>(form, "chkCost").Checked = true;
                Call(form, "btnSave_Click");

                Field<CheckBox>(form, "chkPricing").Checked = true;
                Call(form, "btnSave_Click");

                Assert.Equal(new[] { "InsertProductTag", "UpdateProductTag" }, store.Calls);
                // The example data holds groups 1 and 2, so the new one is 3.
                TagDto tag = WebRefHelper.ItemService.GetProductGroupByTagId(3).Tag;
                Assert.Equal("Summer|INSTORE|True|False|True|True",
                    string.Join("|", tag.TagName, tag.TagGroup, tag.UseForPricing, tag.UseForAllowance, tag.UseForCostBatch, tag.IsActive));

                var items = new GroupItemsForm(tag);
                Call(items, "GroupItemsForm_Load");
                var upc = Field<TextBox>(items, "txtUpc");
                foreach (string typed in new[] { "0012345678905", "7777700001", "0012345678905" })
                {
                    upc.Text = typed;
                    Call(items, "txtUpc_KeyPress", upc, new KeyPressEventArgs('\r'));
                }
                var list = Field<ListView>(items, "itemsListView");
                Assert.Equal(new[] { "0012345678905|Tomato Soup", "0007777700001|Long Grain Rice" },
                    list.Items.Cast<ListViewItem>().Select(r => r.SubItems[0].Text + "|" + r.SubItems[1].Text));
                // The item typed again is already in the group: its row is selected.
                Assert.True(list.Items[0].Selected);
                Assert.Equal(new[] { "0012345678905", "0007777700001" }, WebRefHelper.ItemService.GetProductGroupItemsByTagId(3).Items.Select(i => i.Upc));
            }
        }
    }
}
