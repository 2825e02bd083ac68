using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Biz;
using Xunit;

namespace ProductGroup.Tests
{
    /// <summary>
    /// The group header screen behind the login, against the test's own store service on localhost.
    /// </summary>
    public class ProductGroupTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Call(object o, string name)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        [Fact]
        public void ANewGroupIsInsertedWithItsFlagsAndThenUpdatedUnderTheServersId()
        {
            using (var store = new LocalSoapEndpoint(op =>
                "<" + op + "Result xmlns=\"http://tempuri.org/Schema.xsd\"><Tag><TagId>42</TagId><TagName>Summer</TagName>" +
                "<TagGroup>INSTORE</TagGroup></Tag><Status><Successful>true</Successful></Status></" + op + "Result>"))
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

                Assert.Equal(new[] { "InsertProductTag", "UpdateProductTag" }, store.Calls.Select(c => c.Key));
                string insert = store.Calls[0].Value, update = store.Calls[1].Value;
                Assert.Contains("<TagId>0</TagId><TagName>Summer</TagName><TagGroup>INSTORE</TagGroup>" +
                    "<UseForPricing>false</UseForPricing><UseForAllowance>false</UseForAllowance><UseForCostBatch>true</UseForCostBatch>" +
                    "<IsActive>true</IsActive>", insert);
                Assert.Contains("<TagId>42</TagId><TagName>Summer</TagName><TagGroup>INSTORE</TagGroup>" +
                    "<UseForPricing>true</UseForPricing><UseForAllowance>false</UseForAllowance><UseForCostBatch>true</UseForCostBatch>" +
                    "<IsActive>true</IsActive>", update);
            }
        }
    }
}
