/*
 * Publishes a database's PHP access script to its website over FTP. UploadWebApi connects with the
 * website's FTP settings and moves into public_html, then folderName, then a folder named after
 * the database, creating each folder that is missing. It then uploads index.php built by GetApi
 * and an .htaccess read from embedded resources, and saves the database. GetApi stores a new token
 * on the database, so the final SaveChanges is what persists the token written into the uploaded
 * script.
 */
using System;
using System.IO;
using System.Reflection;
using QuabeRa.Api.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Proxies;
using QuabeRa.Utils.Helper;

namespace QuabeRa.Api.Services
{
    public class WebApiUploadService
    {
        public WebApiUploadService()
        {
        }

        public void UploadWebApi(IWebsite website, IWebsiteDatabase database, string folderName)
        {
            using (var proxy = new FtpItem())
            {
                proxy.Host = website.FtpHost;
                proxy.UserName = website.FtpUsername;
                proxy.Password = website.FtpPassword;
                proxy.Port = website.FtpPort;

                if (!proxy.Connect())
                {
                    throw new Exception(string.Format("Connection to {0} failed.", website.Name));
                }

                // Entering public_html is skipped when the current path already contains that
                // name.
                if (!proxy.GetCurrentDirectory().Contains("public_html"))
                {
                    proxy.ChangeDirectory("public_html");
                }

                // A failed change into the folder is taken to mean it does not exist, so the
                // folder is created and then entered.
                if (!proxy.ChangeDirectory(folderName))
                {
                    proxy.CreateDirectory(folderName);
                    proxy.ChangeDirectory(folderName);
                }

                var dbFolderName = GetDatabaseName(database);

                if (!proxy.ChangeDirectory(dbFolderName))
                {
                    proxy.CreateDirectory(dbFolderName);
                    proxy.ChangeDirectory(dbFolderName);
                }

                var script = GetApi(database);

                // A missing access.php resource yields null and an empty one yields an empty
                // string; in both cases no index.php is uploaded.
                if (!string.IsNullOrEmpty(script))
                {
                    proxy.UploadStringToFile(script, "index.php", "utf-8");
                }

                using (var resourceStream = typeof(DatabaseTable).Assembly.GetManifestResourceStream("QuabeRa.Api.Scripts.htaccess"))
                {
                    var htaccess = "";

                    if (resourceStream != null)
                    {
                        using (var reader = new StreamReader(resourceStream))
                        {
                            htaccess = reader.ReadToEnd();
                            proxy.UploadStringToFile(htaccess, ".htaccess", "utf-8");
                        }
                    }
                }

                database.SaveChanges(true);
                proxy.Disconnect();
            }
        }

        /// <summary>
        /// Example: "My Shop DB" becomes "myshopdb"; only spaces are removed and other characters
        /// stay.
        /// </summary>
        private string GetDatabaseName(IWebsiteDatabase database)
        {
            return database.DatabaseName.ToLower().Trim().Replace(" ", "");
        }

        private string GetApi(IWebsiteDatabase database)
        {
            var script = "";

            using (var resourceStream = typeof(DatabaseTable).Assembly.GetManifestResourceStream("QuabeRa.Api.Scripts.access.php"))
            {
                if (resourceStream == null)
                {
                    return null;
                }

                using (var reader = new StreamReader(resourceStream))
                {
                    script = reader.ReadToEnd();
                }
            }

            // A fresh 128-length key replaces the stored token whenever the resource exists,
            // before the placeholders are filled.
            database.Token = SecurityHelper.GetUniqueKey(128);

            if (!string.IsNullOrEmpty(script))
            {
                script = script.Replace("{TOKEN}", database.Token);
                script = script.Replace("{HOST}", database.DatabaseHost);
                script = script.Replace("{DATABASE}", database.DatabaseName);
                script = script.Replace("{USERNAME}", database.DatabaseUsername);
                script = script.Replace("{PASSWORD}", database.DatabasePassword);
            }

            return script;
        }
    }
}
