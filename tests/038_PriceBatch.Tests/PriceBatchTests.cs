using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Store.Biz.WebServices.Schema;
using Xunit;

namespace PriceBatch.Tests
{
    /// <summary>
    /// The batch item list behind the login, against the store web service stand-in on localhost.
    /// </summary>
    public class PriceBatchTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)typeof(ItemListForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void TheBatchsItemsNotYetSentAreMarkedRedUntilTheBatchIsSent()
        {
            using (var store = new StoreServiceStandIn())
            {
                WebRefHelper.PriceBatchService.Url = store.Url("PriceBatch");
                WebRefHelper.ItemService.Url = store.Url("Item");
                UIManager.CurrentBatchId = 31;
                var form = new ItemListForm(new Form());
                form.GetItems(true, true);

                var list = Field<ListView>(form, "itemsListview");
                Assert.Equal(new[] { "0001234500005", "0007777700001" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("10.500OZ", list.Items[0].SubItems[3].Text);
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Equal(System.Drawing.Color.Red, i.BackColor));
                Assert.Equal("Unapplied and Applied, 2 items displayed", Field<Label>(form, "showingLabel").Text);

                // The header screen's Send: the registers take the batch prices.
                Assert.True(WebRefHelper.PriceBatchService.SendBatchToPos(31, "manager", "HH PriceBatch").Successful);
                form.GetItems(true, true);
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.NotEqual(System.Drawing.Color.Red, i.BackColor));
                Assert.Equal(1.99m, WebRefHelper.ItemService.GetItem(new GetItemRequest { Upc = "0001234500005" }).Item.CurrentPrice);
                Assert.Equal(1, WebRefHelper.PriceBatchService.GetBatchHeaderById(31).Sent);
            }
        }
    }
}
