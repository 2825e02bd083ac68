/*
 * Loads the single stored license record, creating and committing one if none exists, and checks a
 * serial against a remote licensing service with an HTTP GET. Instance creates the object on first
 * access, so that first access touches the database.
 */
using System;
using System.Net;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data;

namespace QuabeRa.Core.Singletons {
    public class LicenseSingleton {
        private LicenseObject license;

        private static LicenseSingleton instance;
        public LicenseSingleton() {
            var session = DefaultConnectionManager.Instance.GetSession(true);
            // Takes the first license object in the session with no filter, and commits a new
            // empty one only when none exists.
            license = session.FindObject<LicenseObject>(null);

            if (license == null) {
                license = new LicenseObject(session);
                session.CommitChanges();
            }
        }

        public LicenseObject License { get { return license; } }

        public static LicenseSingleton Instance {
            get {
                if (instance == null) {
                    instance = new LicenseSingleton();
                }
                return instance;
            }
        }

        public Boolean CheckLicense(String serial) {
            if (String.IsNullOrEmpty(license.LicenseUrl)) {
                return false;
            }

            // The URL is built as base/license/software/serial; for example, base U, software name
            // S and serial 123 give U/license/S/123.
            var request = (WebRequest.Create(string.Format("{0}/license/{1}/{2}", license.LicenseUrl, license.SoftwareName, serial)) as HttpWebRequest);
            request.Method = "GET";

            HttpWebResponse response = request.GetResponse() as HttpWebResponse;

            // Only a response body of exactly 1 counts as valid, and an empty body or any other
            // text gives false. A non-OK status that GetResponse returns rather than throws leads
            // to a generic Exception.
            if (response.StatusCode == HttpStatusCode.OK) {
                using (System.IO.Stream webStream = response.GetResponseStream()) {
                    string responseText = new System.IO.StreamReader(webStream, System.Text.Encoding.UTF8).ReadToEnd();
                    if (String.IsNullOrEmpty(responseText)) {
                        return false;
                    }
                    if (responseText == "1") {
                        return true;
                    }
                    return false;
                }
            }
            else {
                throw new Exception("Error connecting to licensing server");
            }
        }
    }
}
