/*
 * Talks to the program's web API through one static HttpClient. Its handler and headers are fixed
 * once in the static constructor, using the proxy setting and base address. PostError and
 * PostRequest wrap their arguments in DTOs and post them as JSON. The two GET methods read
 * exchange rates and start-page items. Every method catches exceptions and returns null on
 * failure. PostRequest and GetExchangeRates report outcomes through message boxes. PostRequest's
 * dialogs depend on a static suppression flag that persists between calls.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using NLog;
using ValmeDor.WebApiCommon;

namespace ValmeDor.WebClient
{
    public class ApplicationErrorDto
    {
        public string ErrorMessage { get; set; }
        public string Exception { get; set; }
        public string InnerException { get; set; }
        public string BaseException { get; set; }
        public string DumpFile { get; set; }
        public string BreadCrumb { get; set; }
        public string StackTrace { get; set; }
    }

    public class RequestDto
    {
        public string UserRemark { get; set; }
        public string UserEmail { get; set; }
        public string ProjectFile { get; set; }
    }

    public static class WebApi
    {
        private static readonly Logger Logger;
        /// <summary>
        /// Only ShowFailMsg and ShowSuccessMsg read this flag. PostRequest overwrites it on every
        /// call, so its value comes from the most recent request.
        /// </summary>
        private static bool _suppressNotifications;
        public static readonly HttpClient HttpClient;

        private static void ShowFailMsg()
        {
            if (!_suppressNotifications)
            {
                var msg = "Program is having trouble connecting to the internet.\n\n" +
                          "Please email your feedback to feedback@product.example.";
                XtraMessageBox.Show(msg, "Error", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private static void ShowSuccessMsg()
        {
            if (!_suppressNotifications)
            {
                var msg = "Thank you for your feedback.";
                XtraMessageBox.Show(UserLookAndFeel.Default, msg, "Success", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        static WebApi()
        {
            Logger = LogManager.GetCurrentClassLogger();

            // UseProxy is read only here. Because the client is static and built once, later
            // changes to the setting do not reach this handler.
            var handler = new HttpClientHandler
            {
                UseProxy = IocContainer.AppSettings.UseProxy,
                UseDefaultCredentials = true,
                AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate
            };


            HttpClient = new HttpClient(handler)
            {
                BaseAddress = WebApiAddress.BaseAddress
            };

            HttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            HttpClient.DefaultRequestHeaders.AcceptEncoding
                .Add(new StringWithQualityHeaderValue("gzip"));
        }

        

        public static async Task<HttpResponseMessage> PostError(Exception ex, string breadCrumbLog = null, string jsonDumpFile = null, bool forcePost = false)
        {
            // A null result means either that sending is disabled or that posting threw. A
            // non-success response is still returned to the caller.
            if (!forcePost && !IocContainer.AppSettings.SendErrors)
                return null;

            Logger.Info("Posting error to web api");            
            try
            {                              
                var applicationErrorDto = new ApplicationErrorDto
                {  
                    ErrorMessage = ex.Message,
                    Exception = ex.ToString(),
                    DumpFile = jsonDumpFile,
                    BaseException = ex.GetBaseException().ToString(),
                    StackTrace = ex.StackTrace,
                    BreadCrumb = breadCrumbLog
                }; 


                // InnerException stays null in the DTO when the exception has no inner one.
                if (ex.InnerException != null)
                {
                    applicationErrorDto.InnerException = ex.InnerException.ToString(); 

                }

                // The leading slash makes this path resolve from the root of the BaseAddress host,
                // dropping any path segment in the base. The GET calls below use relative paths
                // instead.
                var response = await HttpClient.PostAsJsonAsync("/v1/errors", applicationErrorDto);
                Logger.Info(response.IsSuccessStatusCode ? "Post successful" : "Post failed");
                return response;
            }
            catch (Exception e)
            {
                Logger.Error(e, "Unable to post error");
                return null;
            }
        }


        public static async Task<HttpResponseMessage> PostRequest(string userRemark, string userEmail, string projectFile,
            bool supressNotifications = false)
        {
            
            Logger.Info("Posting error to web api");
            // The flag stays set after this call returns, so a request sent with suppression
            // leaves ShowFailMsg and ShowSuccessMsg silent until the next PostRequest changes it.
            _suppressNotifications = supressNotifications;
            try
            {
                var requestDto = new RequestDto
                {
                    UserRemark = userRemark,
                    UserEmail = userEmail,
                    ProjectFile = projectFile
                };

                var response = await HttpClient.PostAsJsonAsync("/v1/requests", requestDto);

                // Any non-success status counts as a failure for the user dialog. The exception
                // path below also shows the failure dialog.
                if (response.IsSuccessStatusCode)
                    ShowSuccessMsg();
                else
                    ShowFailMsg();

                Logger.Info(response.IsSuccessStatusCode ? "Post successful" : "Post failed");
                return response;
            }
            catch (Exception e)
            {
                Logger.Error(e, "Unable to post request");
                ShowFailMsg();
                return null;
            }
        }


        public static async Task<ExchangeRates> GetExchangeRates()
        {

            try
            {
                var response = await HttpClient.GetAsync("v1/ExchangeRates");
                
                // A non-success status shows a download warning without logging. A thrown
                // exception is logged and shows a connection warning. Both cases return null, and
                // neither checks the suppression flag.
                if (response.IsSuccessStatusCode)
                {
                    ExchangeRates exchangeRates = await response.Content.ReadAsAsync<ExchangeRates>();
                    return exchangeRates;
                }

                var msg = "Program is having trouble downloading the exchange rates.";
                XtraMessageBox.Show(msg, "Error", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
                return null;
            }
            catch (Exception e)
            {
                Logger.Error(e, "Unable to download exchange rates");                
                var msg = "Program is having trouble connecting to the internet.";
                XtraMessageBox.Show(msg, "Error", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
                return null;
            }
        }

        public static async Task<StartPageItems> GetStartPageItems()
        {
            try
            {
                // Failures here are only logged and never shown to the user, unlike
                // GetExchangeRates.
                var response = await HttpClient.GetAsync("v1/StartPageItems");

                if (response.IsSuccessStatusCode)
                {
                    StartPageItems items = await response.Content.ReadAsAsync<StartPageItems>();
                    return items;
                }

                Logger.Error($"Unable to download start page items.  Status code: {response.StatusCode}");
                return null;
            }
            catch (Exception e)
            {
                //If we fail, try alternating the proxy setting for next time 
                IocContainer.AppSettings.UseProxy = !IocContainer.AppSettings.UseProxy;
                
                // The UseProxy flip above does not change the live HttpClient, whose handler was
                // built in the static constructor. Two consecutive exceptions flip the setting
                // back to its original value.
                Logger.Error(e, "Unable to download start page items");
                return null;
            }
        }
    }
}
