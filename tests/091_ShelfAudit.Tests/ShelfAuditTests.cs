using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Biz;
using Xunit;

namespace ShelfAudit.Tests
{
    /// <summary>
    /// The audit screen behind the login, against the test's own store service on localhost.
    /// </summary>
    public class ShelfAuditTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void SavingSendsTheMarkedUnitPriceTheFlagsAndTheSystemUnitPrice()
        {
            using (var store = new LocalSoapEndpoint(op => op == "GetAuditInfo"
                ? "<GetAuditInfoResult xmlns=\"http://tempuri.org/Schema.xsd\"><Item><Upc>0012345678905</Upc><BrandName>Acme</BrandName>" +
                  "<ItemDescription>Soup</ItemDescription><ProductStatus>1</ProductStatus><NormalPrice>5.00</NormalPrice><NormalDealQty>2</NormalDealQty>" +
                  "<CurrentPrice>5.00</CurrentPrice><PrimarySupplierSku>004711</PrimarySupplierSku><LocationKey>9</LocationKey></Item>" +
                  "<AuditInfo><NoLocationFlag>true</NoLocationFlag><Notes>top shelf</Notes></AuditInfo>" +
                  "<ResponseInfo><Successful>true</Successful></ResponseInfo></GetAuditInfoResult>"
                : "<UpdateAuditInfoResult xmlns=\"http://tempuri.org/Schema.xsd\"><ResponseInfo><Successful>true</Successful>" +
                  "<Message>Saved.</Message></ResponseInfo></UpdateAuditInfoResult>"))
            {
                WebRefHelper.ItemService.Url = store.Url("Item");
                var form = new MainForm();
                form.SetUpc("0012345678905");
                Assert.Equal("N-2/5.00  C-5.00", Field<Label>(form, "priceLabel").Text);
                Assert.True(Field<CheckBox>(form, "noLocationCheckbox").Checked);

                Field<TextBox>(form, "markedPriceTextbox").Text = "3.00";
                Field<TextBox>(form, "markedMultipleTextbox").Text = "3";
                Field<CheckBox>(form, "wrongPriceMarkedCheckbox").Checked = true;
                typeof(MainForm).GetMethod("saveButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });

                Assert.Equal(new[] { "GetAuditInfo", "UpdateAuditInfo" }, store.Calls.Select(c => c.Key));
                Assert.Contains("<ProductAuditInfo><Upc>0012345678905</Upc><NotOnFileFlag>false</NotOnFileFlag><NoLocationFlag>true</NoLocationFlag>" +
                    "<WrongLocationFlag>false</WrongLocationFlag><PriceNotMarkedFlag>false</PriceNotMarkedFlag><WrongPriceMarkedFlag>true</WrongPriceMarkedFlag>" +
                    "<MarkedPrice>1.00</MarkedPrice><Notes>top shelf</Notes><SystemPrice>2.50</SystemPrice></ProductAuditInfo>", store.Calls[1].Value);
                // Saving clears the screen for the next item.
                Assert.Equal("", Field<Label>(form, "upcLabel").Text);
                Assert.Equal("Saved.", Field<Label>(form, "messageLabel").Text);
            }
        }
    }
}
