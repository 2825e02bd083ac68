using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CydeRex.Biz;
using Xunit;

namespace BackRoom.Tests
{
    /// <summary>
    /// The back-room screen behind the login, against the test's own store service on localhost.
    /// </summary>
    public class BackRoomTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void EachSaveModeSendsTheNewOnHandUnitsFromTheLastCount()
        {
            using (var store = new LocalSoapEndpoint(op => op == "GetItem"
                ? "<GetItemResult xmlns=\"http://tempuri.org/Schema.xsd\"><Item><Upc>0012345678905</Upc><BrandName>Acme</BrandName>" +
                  "<ItemDescription>Soup</ItemDescription><ProductStatus>1</ProductStatus><PrimarySupplierSku>004711</PrimarySupplierSku>" +
                  "<PrimarySupplierPack>12</PrimarySupplierPack><OnHandQuantity>30</OnHandQuantity></Item>" +
                  "<Status><Successful>true</Successful></Status></GetItemResult>"
                : "<UpdateQtyOnHandResult xmlns=\"http://tempuri.org/Schema.xsd\"><Successful>true</Successful></UpdateQtyOnHandResult>"))
            {
                WebRefHelper.ItemService.Url = store.Url("Item");
                var form = new BackRoomForm();
                form.SetUpc("0012345678905");
                Assert.Equal("30.00u (2.5cs)", Field<Label>(form, "currentOnHandLabel").Text);

                var quantity = Field<TextBox>(form, "qtyOnHandTextbox");
                MethodInfo onClick = typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (string button in new[] { "plusCaseButton", "minusUnitButton", "setCasesButton", "plusUnitButton", "setUnitsButton",
                                                  "minusCaseButton", "setUnitsButton", "zeroQuantityButton" })
                {
                    quantity.Text = "2";
                    onClick.Invoke(Field<Button>(form, button), new object[] { EventArgs.Empty });
                }
                // Enter in the quantity box adds cases.
                quantity.Text = "1";
                typeof(BackRoomForm).GetMethod("qtyOnHandTextbox_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { quantity, new KeyPressEventArgs('\r') });

                var units = store.Calls.Where(c => c.Key == "UpdateQtyOnHand")
                    .Select(c => Regex.Match(c.Value, "<Units>(-?\\d+)</Units>").Groups[1].Value).ToArray();
                // 30 +2cs, -2u, =2cs, +2u, =2u, -2cs (floored at 0), =2u, zero, +1cs; pack 12.
                Assert.Equal(new[] { "54", "52", "24", "26", "2", "0", "2", "0", "12" }, units);
                Assert.All(store.Calls.Where(c => c.Key == "UpdateQtyOnHand"), c => Assert.Contains("<Upc>0012345678905</Upc>", c.Value));
                Assert.Equal("12.00u (1.0cs)", Field<Label>(form, "currentOnHandLabel").Text);
            }
        }
    }
}
