/*
 * Downloads a notification payload from a URL at most once per local calendar day and stores the
 * raw text on a persisted NotificationObject, and turns notification DTOs into JSON through
 * RestCallService. GetMessages checks the URL, loads the stored record or creates one, and skips
 * the download if it already checked today. It then downloads, stamps the time and saves both the
 * object and the session. Any exception is swallowed silently.
 */
using System;
using System.Collections.Generic;
using System.Net;
using QuabeRa.Api.Services;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Utils.Repository;
using QuabeRa.Data;

namespace QuabeRa.ModuleBase.Services
{
    public class BrandMessagingService
    {
        public static string GetJson(IList<NotificationDTO> messages)
        {
            return RestCallService.Serialize(messages, false);
        }
        public static void GetMessages(string url) 
        {
            try
            {
                Uri uriResult;

                // A relative or malformed URL returns before any database session is opened.
                if (!Uri.TryCreate(url, UriKind.Absolute, out uriResult))
                    return;

                using (var session = TypeRepository.GetItem<Data.Interfaces.IConnectionManager>().GetSession())
                {
                    var info = session.GetObject<NotificationObject>("");
                    if (info == null)
                        info = session.GetNewObject<NotificationObject>();
                    else
                    {
                        // Only the date part of local time is compared, so a check at 23:59
                        // followed by one at 00:01 the next day downloads again.
                        if (info.LastChecked.Date == DateTime.Now.Date)
                            return;
                    }
                    using (WebClient client = new WebClient())
                    {
                        string s = client.DownloadString(url);
                        info.MessagesJson = s;
                        // The timestamp is set only after DownloadString succeeds, so a failed
                        // download is retried on the next call.
                        info.LastChecked = DateTime.Now;
                        info.SaveChanges(true);
                        session.Save();
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        
    }
}
