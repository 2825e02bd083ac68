using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Biz;
using Xunit;

namespace PriceBatch.Tests
{
    public class PriceBatchTests
    {
        [Fact]
        public void TheBatchsItemsNotYetSentAreMarkedRed()
        {
            const string schema = " xmlns=\"http://tempuri.org/Schema.xsd\"";
            using (var store = new LocalSoapEndpoint(op =>
                "<GetPriceBatchItemsResult" + schema + ">" +
                "<Items><Upc>0001234500005</Upc><Brand>Acme</Brand><Description>Soup</Description><Size>10.5</Size><Uom>OZ</Uom><Sent>false</Sent></Items>" +
                "<Items><Upc>0007777700001</Upc><Brand>Best</Brand><Description>Rice</Description><Size>2</Size><Uom>LB</Uom><Sent>true</Sent></Items>" +
                "<AppliedCount>1</AppliedCount><UnappliedCount>1</UnappliedCount><Status><Successful>true</Successful></Status></GetPriceBatchItemsResult>"))
            {
                WebRefHelper.PriceBatchService.Url = store.Url("PriceBatch");
                UIManager.CurrentBatchId = 31;
                var form = new ItemListForm(new Form());
                form.GetItems(true, true);

                var call = store.Calls.Single();
                Assert.Equal("GetPriceBatchItems", call.Key);
                Assert.Contains("<BatchId>31</BatchId>", call.Value);
                Assert.Contains("<IncludeApplied>true</IncludeApplied>", call.Value);

                var list = (ListView)typeof(ItemListForm).GetField("itemsListview", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal(2, list.Items.Count);
                Assert.Equal("0001234500005", list.Items[0].Text);
                Assert.Equal("10.500OZ", list.Items[0].SubItems[3].Text);
                Assert.Equal(System.Drawing.Color.Red, list.Items[0].BackColor);
                Assert.Equal(System.Drawing.Color.White, list.Items[0].ForeColor);
                Assert.NotEqual(System.Drawing.Color.Red, list.Items[1].BackColor);
                var showing = (Label)typeof(ItemListForm).GetField("showingLabel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal("Unapplied and Applied, 2 items displayed", showing.Text);
            }
        }
    }
}
