using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using CydeRex.Data.AppDb;
using Newtonsoft.Json;

namespace CydeRex.Store
{
    /// <summary>
    /// Sends a closed order to the wholesaler's order management system (OMS 5.1): the order and its
    /// lines as an Oms5Order, posted as JSON to the submit path of the configured OMS host. An
    /// accepted order is marked Sent with its confirmation number, on the caller's transaction.
    /// </summary>
    public class OmsApi
    {
        private readonly AppDb _db;
        private readonly string _userName;
        private readonly string _appName;

        public OmsApi(AppDb db, string userName, string appName, string context)
        {
            _db = db;
            _userName = userName;
            _appName = appName;
        }

        public SubmitOrderResult Send(OrdHeader oh, SqlTransaction tx)
        {
            // Fields that the order header does not hold (order type, department, code scheme)
            // stay unset.
            var order = new Oms5Order
            {
                storeNum = CydeRex.Settings.Shared.StoreNumber,
                deliveryDate = oh.DelivDt,
                orderWriter = _userName,
                source = CydeRex.Settings.TellaNex.OmsOrderSource,
                lineItems = _db.OrdDetail.All(oh.OrdId, tx)
                    .Select(d => new Oms5OrderDetail { reqItemCode = d.OrderCd, reqQty = d.OrderQty })
                    .ToArray(),
            };

            var result = new SubmitOrderResult();
            try
            {
                var request = (HttpWebRequest)WebRequest.Create("http://" + CydeRex.Settings.TellaNex.OmsHost + CydeRex.Settings.TellaNex.OmsSubmitPath);
                request.Method = "POST";
                request.ContentType = "application/json";
                request.UserAgent = _appName;
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(order));
                using (var stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                    result.RawResponse = reader.ReadToEnd();
            }
            catch (WebException ex)
            {
                result.OrderAccepted = false;
                result.FriendlyMessage = "The order could not be sent to OMS: " + ex.Message;
                return result;
            }

            result.Response = JsonConvert.DeserializeObject<Oms5SubmitOrderResponse>(result.RawResponse) ?? new Oms5SubmitOrderResponse();
            bool hasProblems = result.Response.problems != null && result.Response.problems.Length > 0;
            result.OrderAccepted = string.Equals(result.Response.result, "success", StringComparison.OrdinalIgnoreCase)
                && !hasProblems && !string.IsNullOrEmpty(result.Response.confirmationNum);
            result.FriendlyMessage = hasProblems ? string.Join("\r\n", result.Response.problems) : result.Response.message;

            if (result.OrderAccepted)
            {
                oh.OrderStatus = OrderStatus.Sent;
                oh.ConfNmbr = result.Response.confirmationNum;
                _db.OrdHeader.Update(oh, tx);
            }
            return result;
        }
    }
}
