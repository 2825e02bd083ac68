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
    /// The screens run behind the login, against the test's own store service on localhost.
    /// </summary>
    public class ReceivingTests
    {
        const string Schema = " xmlns=\"http://tempuri.org/Schema.xsd\"";
        const string Ok = "<Status><Successful>true</Successful></Status>";

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>
        /// Opens invoice 12 (system total 100.00, charges 5.00, deals 3.00) against the supplier's
        /// total, with the store's receiving tolerance 1.00, and reads the tolerance line.
        /// </summary>
        static Label OpenInvoice(string supplierCost, out Panel panel)
        {
            using (var store = new LocalSoapEndpoint(op =>
            {
                switch (op)
                {
                    case "GetReceiveHeader":
                        return "<GetReceiveHeaderResult" + Schema + "><ReceiveHeader><ReceiveId>12</ReceiveId><InvoiceNumber>INV-7</InvoiceNumber>" +
                               "<InvoiceDate>2024-03-01T00:00:00</InvoiceDate><TotalCost>100.00</TotalCost><SupplierCost>" + supplierCost + "</SupplierCost>" +
                               "<DealAmount>3.00</DealAmount><ChargeAmount>5.00</ChargeAmount><SupplierName>Acme</SupplierName><SupplierId>100</SupplierId>" +
                               "<DocStatus>1</DocStatus><DocType>1</DocType></ReceiveHeader>" + Ok + "</GetReceiveHeaderResult>";
                    case "GetSystemOption":
                        return "<GetSystemOptionResult" + Schema + "><OptionValue>1.00</OptionValue>" + Ok + "</GetSystemOptionResult>";
                    default:
                        return "<" + op + "Result" + Schema + ">" + Ok + "</" + op + "Result>";
                }
            }))
            {
                WebRefHelper.AdminSvc.Url = store.Url("Admin");
                WebRefHelper.InvoiceService.Url = store.Url("Invoice");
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
        public void ATypedItemIsLookedUpOnTheInvoiceAndShown()
        {
            using (var store = new LocalSoapEndpoint(op =>
                "<GetReceiveDetailResult" + Schema + "><ReceiveDetail><upc>0012345678905</upc><brandname>Acme</brandname>" +
                "<branditemdescription>Peanut Butter</branditemdescription><productsize>16</productsize><productuom>OZ</productuom>" +
                "<packagesize>12</packagesize><productcost>24.00</productcost><receivedcase>2</receivedcase><lowestprice>3.99</lowestprice>" +
                "<sku>4711</sku></ReceiveDetail><Wav>item.wav</Wav><Status><Successful>true</Successful><Message>2 cs received</Message></Status></GetReceiveDetailResult>"))
            {
                WebRefHelper.InvoiceService.Url = store.Url("Invoice");
                var form = new ReceiveDetailForm(12, 1, "Acme", new Department[0], new ReceivingChargeType[0], new ReceivingDealType[0], true, false, 0m);
                var input = Field<TextBox>(form, "inputTextbox");
                input.Text = "12345678905";
                var enter = new KeyPressEventArgs('\r');
                Call(form, "inputTextbox_KeyPress", input, enter);

                Assert.True(enter.Handled);
                var call = store.Calls.Single();
                Assert.Equal("GetReceiveDetail", call.Key);
                Assert.Contains("<ReceiveId>12</ReceiveId>", call.Value);
                Assert.Contains("<Upc>0012345678905</Upc>", call.Value);
                Assert.Equal("Peanut Butter", Field<Label>(form, "descriptionLabel").Text);
                Assert.Equal("Acme", Field<Label>(form, "brandLabel").Text);
                Assert.Equal("3.99", Field<Label>(form, "priceLabel").Text);
                // 24.00 a case of 12 is 2.00 a unit: 49.87 % of 3.99.
                Assert.Equal("49.87%", Field<Label>(form, "priceGrossMarginLabel").Text);
                Assert.Contains("2 cs received", Field<Label>(form, "statusLabel").Text);
            }
        }
    }
}
