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

        [Fact]
        public void ANewBatchWithItsEndDateTurnedOffMayStartAfterToday()
        {
            using (var store = new StoreServiceStandIn())
            {
                WebRefHelper.AdminSvc.Url = store.Url("Admin");
                WebRefHelper.ListService.Url = store.Url("List");
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                var form = new BatchHeaderForm();
                var endDate = (CheckBox)typeof(BatchHeaderForm).GetField("chkEndDate", flags).GetValue(form);
                endDate.Checked = false;
                typeof(BatchHeaderForm).GetMethod("chkEndDate_Click", flags).Invoke(form, new object[] { endDate, System.EventArgs.Empty });
                ((DateTimePicker)typeof(BatchHeaderForm).GetField("startDate", flags).GetValue(form)).Value = System.DateTime.Today.AddDays(1);
                ((Button)typeof(BatchHeaderForm).GetField("batchTypeButton", flags).GetValue(form)).Tag = 1;
                // A refusal shows a message box: closed, so that the answer comes back.
                var dismiss = new Timer { Interval = 200 };
                dismiss.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is BatchHeaderForm)).ToArray())
                        box.Close();
                };
                dismiss.Start();
                bool valid = (bool)typeof(BatchHeaderForm).GetMethod("SaveBatchValidations", flags).Invoke(form, null);
                dismiss.Stop();

                Assert.True(valid);
            }
        }

        [Fact]
        public void BackWithASaveThatIsRefusedKeepsTheBatchOpen()
        {
            using (var store = new StoreServiceStandIn())
            {
                WebRefHelper.AdminSvc.Url = store.Url("Admin");
                WebRefHelper.ListService.Url = store.Url("List");
                WebRefHelper.PriceBatchService.Url = store.Url("PriceBatch");
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                var form = new BatchHeaderForm(31);
                form.Show();
                // The batch type is cleared, so the save is refused.
                ((Button)typeof(BatchHeaderForm).GetField("batchTypeButton", flags).GetValue(form)).Tag = null;
                form.IsDirty = true;
                // "Save changes before closing?" is answered OK; the refusal is closed.
                var answer = new Timer { Interval = 200 };
                answer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is BatchHeaderForm)).ToArray())
                    {
                        Button ok = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                        if (ok != null) ok.PerformClick(); else box.Close();
                    }
                };
                answer.Start();
                typeof(BatchHeaderForm).GetMethod("HandleBack", flags).Invoke(form, null);
                answer.Stop();

                Assert.False(form.IsDisposed);
                Assert.True(form.IsDirty);
                form.Dispose();
            }
        }
    }
}
