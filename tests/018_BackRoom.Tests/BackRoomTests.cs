using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Store.Biz.WebServices.Schema;
using Xunit;

namespace BackRoom.Tests
{
    /// <summary>
    /// The back-room screen behind the login, against the store web service stand-in on localhost.
    /// </summary>
    public class BackRoomTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void EachSaveModeSetsTheStoresOnHandUnitsFromTheLastCount()
        {
            using (var store = new StoreServiceStandIn())
            {
                WebRefHelper.ItemService.Url = store.Url("Item");
                Func<int> onHand = () => WebRefHelper.ItemService.GetItem(new GetItemRequest { Upc = "0012345678905" }).Item.OnHandQuantity;
                var form = new BackRoomForm();
                form.SetUpc("0012345678905");
                Assert.Equal("30.00u (2.5cs)", Field<Label>(form, "currentOnHandLabel").Text);

                var quantity = Field<TextBox>(form, "qtyOnHandTextbox");
                MethodInfo onClick = typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                var units = new System.Collections.Generic.List<int>();
                foreach (string button in new[] { "plusCaseButton", "minusUnitButton", "setCasesButton", "plusUnitButton", "setUnitsButton",
                                                  "minusCaseButton", "setUnitsButton", "zeroQuantityButton" })
                {
                    quantity.Text = "2";
                    onClick.Invoke(Field<Button>(form, button), new object[] { EventArgs.Empty });
                    units.Add(onHand());
                }
                // Enter in the quantity box adds cases.
                quantity.Text = "1";
                typeof(BackRoomForm).GetMethod("qtyOnHandTextbox_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { quantity, new KeyPressEventArgs('\r') });
                units.Add(onHand());

                // 30 +2cs, -2u, =2cs, +2u, =2u, -2cs (floored at 0), =2u, zero, +1cs; pack 12.
                Assert.Equal(new[] { 54, 52, 24, 26, 2, 0, 2, 0, 12 }, units);
                Assert.Equal("12.00u (1.0cs)", Field<Label>(form, "currentOnHandLabel").Text);
            }
        }

        [Fact]
        public void ASaveGoesToTheLoadedItemWhenAnotherUpcIsTypedButNotLoaded()
        {
            using (var store = new StoreServiceStandIn())
            {
                WebRefHelper.ItemService.Url = store.Url("Item");
                Func<string, int> onHand = upc => WebRefHelper.ItemService.GetItem(new GetItemRequest { Upc = upc }).Item.OnHandQuantity;
                var form = new BackRoomForm();
                form.SetUpc("0012345678905");

                Field<TextBox>(form, "itemTextBox").Text = "0001234500005";
                Field<TextBox>(form, "qtyOnHandTextbox").Text = "1";
                typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Field<Button>(form, "plusCaseButton"), new object[] { EventArgs.Empty });

                // 30 + 1 case of 12 on the loaded item; the typed one keeps its 18.
                Assert.Equal(42, onHand("0012345678905"));
                Assert.Equal(18, onHand("0001234500005"));
            }
        }
    }
}
