/*
 * Asks a licensing server over HTTP GET for the version text and the update text tied to an email
 * address, overriding SoftwareCheckup. Both requests send the escaped email, with null treated as
 * empty, together with a fixed token. Each returns the UTF-8 response body with newline characters
 * removed, and an empty body or a non-OK status raises an exception.
 */
using QuabeRa.Xtreme.Common.Helper;

namespace PdfXtreme.UI.Helper
{
    public class PdfSoftwareCheckup : SoftwareCheckup
    {
        private const string token = "YOUR_API_TOKEN";
        // The licensing server: the LicenseServerUrl setting where the program's configuration names one.
        private static readonly string api = (System.Configuration.ConfigurationManager.AppSettings["LicenseServerUrl"] ?? "http://licensing.example").TrimEnd('/') + "/gk324agc9445/pxtreme.php";

        protected override string GetVersion(string email)
        {
            var client = System.Net.WebRequest.Create(api + string.Format("/register?email={0}&token={1}", System.Uri.EscapeDataString(email ?? ""), token)) as System.Net.HttpWebRequest;
            client.Method = "GET";
            // GetResponse itself throws a WebException for error statuses, so only non-OK success
            // codes such as 204 reach the else branch.
            var response = client.GetResponse() as System.Net.HttpWebResponse;
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                using (var stream = response.GetResponseStream())
                {
                    var content = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
                    if (System.String.IsNullOrEmpty(content))
                        throw new System.Exception("Error connecting to licensing server");
                    else
                        return content.Replace("\n", "");
                }
            }
            else
                throw new System.Exception("Error connecting to licensing server");
        }

        /// <summary>
        /// Sends the same request as GetVersion, but to the update route.
        /// </summary>
        protected override string GetUpdate(string email)
        {
            var client = System.Net.WebRequest.Create(api + string.Format("/update?email={0}&token={1}", System.Uri.EscapeDataString(email ?? ""), token)) as System.Net.HttpWebRequest;
            client.Method = "GET";
            var response = client.GetResponse() as System.Net.HttpWebResponse;
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                using (var stream = response.GetResponseStream())
                {
                    var content = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
                    if (System.String.IsNullOrEmpty(content))
                        throw new System.Exception("Error connecting to licensing server");
                    else
                        return content.Replace("\n", "");
                }
            }
            else
                throw new System.Exception("Error connecting to licensing server");
        }
    }
}
