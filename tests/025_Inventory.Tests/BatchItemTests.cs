using System;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Lib;
using Xunit;

namespace Inventory.Tests
{
    public class BatchItemTests
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        static object Mode(string name)
        {
            return Enum.Parse(typeof(BatchItemForm).GetNestedType("QuantityAddMode", BindingFlags.NonPublic), name);
        }

        [Fact]
        public void ACountIsAddedInCasesOfThePackOrInUnitsToWhatTheBatchHolds()
        {
            // An item on file with a pack of 12, of which the batch already holds 5 units.
            var form = new BatchItemForm();
            ((Label)typeof(BatchItemForm).GetField("lblPack", Private).GetValue(form)).Text = "12";
            typeof(BatchItemForm).GetField("_oldQuantity", Private).SetValue(form, 5m);
            var quantity = (TextBox)typeof(BatchItemForm).GetField("txtQuantity", Private).GetValue(form);
            MethodInfo calcQty = typeof(BatchItemForm).GetMethod("CalcQty", Private);

            quantity.Text = "2";
            Assert.Equal(29m, calcQty.Invoke(form, new[] { Mode("Cases") }));
            Assert.Equal(7m, calcQty.Invoke(form, new[] { Mode("Units") }));
            // An entry that is not a number adds nothing.
            quantity.Text = "two";
            Assert.Equal(5m, calcQty.Invoke(form, new[] { Mode("Cases") }));

            // A stored count shows as whole cases and the units left over.
            typeof(BatchItemForm).GetMethod("DecodeQty", Private).Invoke(form, new object[] { 29m });
            Assert.Equal("2", ((Label)typeof(BatchItemForm).GetField("lblCasesValue", Private).GetValue(form)).Text);
            Assert.Equal("5.00", ((Label)typeof(BatchItemForm).GetField("lblUnitsValue", Private).GetValue(form)).Text);
        }

        [Fact]
        public void AManualPriceIsTakenOnceAndNotAgainOnALaterReturnToTheForm()
        {
            var form = new BatchItemForm();
            var unitPrice = (Label)typeof(BatchItemForm).GetField("lblUnitPrice", Private).GetValue(form);
            // Back from the price screen with 1.25 entered.
            Utils.SetCachedObject("manualPrice", "1.25");
            form.RefreshData();
            Assert.Equal("1.25", unitPrice.Text);

            // Another item is loaded; a later return to the form keeps its price.
            unitPrice.Text = "3.49";
            form.RefreshData();
            Assert.Equal("3.49", unitPrice.Text);
        }
    }
}
