using System;
using CydeRex.Data.AppDb;
using CydeRex.Store;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CydeRex.Biz.Tests
{
    public class OrderTests
    {
        static OrdHeader Order(int days, OrderStatus status)
        {
            return new OrdHeader { OrdId = 7, DelivDt = DateTime.Today.AddDays(days), OrderStatus = status, ConfNmbr = "C-42" };
        }

        [Fact]
        public void OrdersThatMayNotGoAreRefusedBeforeTheirLinesAreRead()
        {
            // The database is never reached on these paths, so the verifier runs without one.
            var v = new OrderVerifier(null, null);
            Assert.Equal("Order not found.  Maybe it was deleted?", v.CanSend((OrdHeader)null).Item2);
            Assert.Contains("can't be in the past", v.CanSend(Order(-1, OrderStatus.Closed)).Item2);
            Assert.Contains("must be 'Closed' to send", v.CanSend(Order(3, OrderStatus.Open)).Item2);
            var sent = v.CanSend(Order(3, OrderStatus.Sent));
            Assert.False(sent.Item1);
            Assert.Equal("Order already sent - Conf # is C-42.", sent.Item2);
        }

        [Fact]
        public void RetransmitLetsAPastSentOrderThroughToItsLines()
        {
            // With retransmit allowed the date and status rules pass and the line items are read,
            // which is where a run without SQL Server stops.
            var v = new OrderVerifier(null, null) { AllowRetransmit = true };
            Assert.Throws<NullReferenceException>(() => v.CanSend(Order(-5, OrderStatus.Sent)));
        }

        [Fact]
        public void Oms5OrderJsonCarriesTheDeliveryDateAsText()
        {
            var order = new Oms5Order
            {
                storeNum = 12,
                orderType = "R",
                deliveryDate = new DateTime(2024, 3, 5, 14, 30, 0),
                orderWriter = "jdoe",
                storeDept = 3,
                source = "CydeRex",
                lineItems = new[] { new Oms5OrderDetail { reqCodeScheme = "UPC", reqItemCode = "0001234567890", reqQty = 4 } }
            };
            var json = JObject.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(order));
            Assert.Equal("03/05/2024 00:00:00", (string)json["deliveryDate"]);
            Assert.Null(json["deliverDateString"]);
            Assert.Equal(12, (int)json["storeNum"]);
            Assert.Equal(4, (int)json["lineItems"][0]["reqQty"]);
        }
    }
}
