using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Store.Biz.WebServices.Schema;
using Xunit;

namespace Receiving.Tests
{
    /// <summary>
    /// The screens run behind the login, against the store web service stand-in on localhost.
    /// </summary>
    public class ReceivingTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>Types each UPC into the lines screen and presses Enter.</summary>
        static void Type(ReceiveDetailForm form, params string[] upcs)
        {
            var input = Field<TextBox>(form, "inputTextbox");
            foreach (string typed in upcs)
            {
                input.Text = typed;
                var enter = new KeyPressEventArgs('\r');
                Call(form, "inputTextbox_KeyPress", input, enter);
                Assert.True(enter.Handled);
            }
        }

        /// <summary>
        /// Opens invoice 12 (system total 100.00, charges 5.00, deals 3.00) after its supplier total
        /// was saved, with the store's receiving tolerance 1.00, and reads the tolerance line.
        /// </summary>
        static Label OpenInvoice(string supplierCost, out Panel panel)
        {
            using (var store = new StoreServiceStandIn())
            {
                WebRefHelper.AdminSvc.Url = store.Url("Admin");
                WebRefHelper.InvoiceService.Url = store.Url("Invoice");
                ReceiveHeaderDto header = WebRefHelper.InvoiceService.GetReceiveHeader(new GetReceiveHeaderRequest { ReceiveId = 12 }).ReceiveHeader;
                header.SupplierCost = decimal.Parse(supplierCost, System.Globalization.CultureInfo.InvariantCulture);
                Assert.True(WebRefHelper.InvoiceService.UpdateReceiveHeader(new UpdateReceiveHeaderRequest { ReceiveHeader = header }).Status.Successful);
                var form = new ReceiveHeaderForm(12, new Department[0], new ReceivingChargeType[0], new ReceivingDealType[0]);
                Call(form, "ReceiveHeaderForm_Load", form, EventArgs.Empty);
                Assert.Equal("12", Field<TextBox>(form, "receiveIdTextbox").Text);
                Assert.Equal("102.00", Field<TextBox>(form, "extendedCostTextbox").Text);
                panel = Field<Panel>(form, "tolerancePanel");
                return Field<Label>(form, "toleranceLabel");
            }
        }

        [Fact]
        public void InvoiceTotalsAreComparedWithTheSuppliersWithinTheStoresTolerance()
        {
            Panel panel;
            Assert.Equal("Totals Match", OpenInvoice("102.00", out panel).Text);
            Assert.Equal(System.Drawing.Color.DarkGreen, panel.BackColor);

            Assert.Equal("In Tolerance 0.50", OpenInvoice("102.50", out panel).Text);
            Assert.Equal(System.Drawing.Color.IndianRed, panel.BackColor);

            Assert.Equal("Out of Tolerance 3.00", OpenInvoice("105.00", out panel).Text);
            Assert.Equal(System.Drawing.Color.Red, panel.BackColor);

            // The supplier billing less than the system total is shown in blue.
            Assert.Equal("In Tolerance (-1.00)", OpenInvoice("101.00", out panel).Text);
            Assert.Equal(System.Drawing.Color.Blue, panel.BackColor);
        }

        [Fact]
        public void TypedItemsAreReceivedOnTheInvoiceAndShown()
        {
            using (var store = new StoreServiceStandIn())
            {
                WebRefHelper.InvoiceService.Url = store.Url("Invoice");
                var form = new ReceiveDetailForm(12, 1, "Acme Foods", new Department[0], new ReceivingChargeType[0], new ReceivingDealType[0], true, false, 0m);
                Type(form, "12345678905", "1234500005");

                Assert.Equal(new[] { "GetReceiveDetail", "GetReceiveDetail" }, store.Calls);
                // The second item was not on the invoice: one case of 12 at 22.80 is received.
                Assert.Equal("Chicken Noodle Soup", Field<Label>(form, "descriptionLabel").Text);
                Assert.Equal("Acme", Field<Label>(form, "brandLabel").Text);
                Assert.Equal("2.29", Field<Label>(form, "priceLabel").Text);
                // 22.80 a case of 12 is 1.90 a unit: 17.03 % of 2.29.
                Assert.Equal("17.03%", Field<Label>(form, "priceGrossMarginLabel").Text);
                Assert.Contains("1 cs received", Field<Label>(form, "statusLabel").Text);

                var lines = WebRefHelper.InvoiceService.GetReceiveDetailList(new GetReceiveDetailListRequest { ReceiveId = 12 }).Items;
                Assert.Equal(new[] { "0012345678905 4 100.00", "0001234500005 1 22.80" }, lines.Select(l => l.Upc + " " + l.Case + " " + l.ExtCost));
            }
        }

        [Fact]
        public void ALineOfAThousandCasesSavesAgainAndTheNextTypedItemTakesNoChargeFromIt()
        {
            using (var store = new StoreServiceStandIn())
            {
                WebRefHelper.InvoiceService.Url = store.Url("Invoice");
                var charges = new[] { new ReceivingChargeType { ChargeType = "FRT", ChargeDescription = "Freight" } };
                var form = new ReceiveDetailForm(12, 1, "Acme Foods", new Department[0], charges, new ReceivingDealType[0], true, false, 0m);
                Type(form, "12345678905");
                Field<TextBox>(form, "receivedCaseTextbox").Text = "1200";
                Field<ComboBox>(form, "chargeTypeCombo").SelectedIndex = 1;
                Field<TextBox>(form, "chargeAmountTextbox").Text = "5.00";
                form.SaveItem();
                // The saved line is shown as "1,200", and Save sends that count again.
                Assert.Equal("1,200", Field<TextBox>(form, "receivedCaseTextbox").Text);
                form.SaveItem();

                // The next item has no charge: one case at 22.80 is saved as it is.
                Type(form, "1234500005");
                Assert.Equal(0, Field<ComboBox>(form, "chargeTypeCombo").SelectedIndex);
                form.SaveItem();
                var lines = WebRefHelper.InvoiceService.GetReceiveDetailList(new GetReceiveDetailListRequest { ReceiveId = 12 }).Items;
                Assert.Equal(new[] { "0012345678905 1200 30005.00", "0001234500005 1 22.80" }, lines.Select(l => l.Upc + " " + l.Case + " " + l.ExtCost));
            }
        }

        [Fact]
        public void ANewReceiverKeepsItsSupplierWhenScanSavesItsHeaderAndItsLinesTakeThatSuppliersTerms()
        {
            using (var store = new StoreServiceStandIn())
            {
                WebRefHelper.AdminSvc.Url = store.Url("Admin");
                WebRefHelper.InvoiceService.Url = store.Url("Invoice");
                int id = WebRefHelper.InvoiceService.CreateReceiver(new CreateReceiverRequest { SupplierId = "200" }).ReceiveHeader.ReceiveId;
                var header = new ReceiveHeaderForm(id, new Department[0], new ReceivingChargeType[0], new ReceivingDealType[0]);
                Call(header, "ReceiveHeaderForm_Load", header, EventArgs.Empty);
                Field<TextBox>(header, "invoiceNumberTextbox").Text = "VD-501";
                // Scan saves the header from the screen, which holds no supplier id, before it opens the lines.
                header.SaveDocument();
                Assert.Equal("Valley Dairy", Field<TextBox>(header, "supplierNameTextbox").Text);

                Type(new ReceiveDetailForm(id, 1, "Valley Dairy", new Department[0], new ReceivingChargeType[0], new ReceivingDealType[0], false, false, 0m),
                    "12345678905", "1234500005");
                // Valley Dairy sells both soups by 24, at 46.00 and 44.40 a case; Acme Foods, their primary supplier, by 12.
                var lines = WebRefHelper.InvoiceService.GetReceiveDetailList(new GetReceiveDetailListRequest { ReceiveId = id }).Items;
                Assert.Equal(new[] { "0012345678905 46.00", "0001234500005 44.40" }, lines.Select(l => l.Upc + " " + l.ExtCost));
                Assert.Equal(90.40m, WebRefHelper.InvoiceService.GetReceiveHeader(new GetReceiveHeaderRequest { ReceiveId = id }).ReceiveHeader.TotalCost);

                // Receiver 13 was made from PO 4471 as totals-only: a new invoice number saved from the screen keeps both.
                header = new ReceiveHeaderForm(13, new Department[0], new ReceivingChargeType[0], new ReceivingDealType[0]);
                Call(header, "ReceiveHeaderForm_Load", header, EventArgs.Empty);
                Field<TextBox>(header, "invoiceNumberTextbox").Text = "VD-401";
                header.SaveDocument();
                ReceiveHeaderDto saved = WebRefHelper.InvoiceService.GetReceiveHeader(new GetReceiveHeaderRequest { ReceiveId = 13 }).ReceiveHeader;
                Assert.Equal("VD-401 4471 True 460.00", saved.InvoiceNumber + " " + saved.PoNumber + " " + saved.IsTotalsOnly + " " + saved.TotalCost);
                Assert.Equal("Valley Dairy (t/o)", Field<TextBox>(header, "supplierNameTextbox").Text);
            }
        }
    }
}
