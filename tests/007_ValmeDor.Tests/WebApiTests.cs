using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using ValmeDor.Repository;
using ValmeDor.WebClient;
using Xunit;

namespace ValmeDor.Tests
{
    [Collection("ValmeDor program")]
    public class WebApiTests
    {
        /// <summary>
        /// The product's web API is a server not in this repository; its address is the setting
        /// ValmeDor.WebApiBaseUrl (this test assembly's App.config: localhost:5091). The test
        /// answers the exchange-rate call from its own endpoint, and the project's currency takes
        /// the rate.
        /// </summary>
        [Fact]
        public void ExchangeRatesComeFromTheConfiguredWebApi()
        {
            Assert.Equal("http://localhost:5091/", WebApiAddress.BaseAddress.ToString());
            string path = null;
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(WebApiAddress.BaseAddress.ToString());
                listener.Start();
                var answer = Task.Run(() =>
                {
                    var context = listener.GetContext();
                    path = context.Request.Url.AbsolutePath;
                    var body = Encoding.UTF8.GetBytes("{\"RateTime\":\"2026-12-01T00:00:00\",\"Rates\":{\"EUR\":0.91234,\"USD\":1.0}}");
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });

                var euro = CurrencyRepository.GetCurrencyByName("EUR");
                var rates = CurrencyRepository.GetInternetExchangeRates(new List<Units.Currency> { euro }).GetAwaiter().GetResult();
                answer.Wait(10000);

                Assert.Equal("/v1/ExchangeRates", path);
                Assert.NotNull(rates);
                Assert.Equal(0.912, euro.ConvRateFromUSD);
            }
        }
    }
}
