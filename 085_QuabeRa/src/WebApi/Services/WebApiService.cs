/*
 * Opens the web API project dialogs and runs uploads from the desktop UI. The Type-based entry
 * points read a WebApiAttribute from a view type and find the registered WebApi form whose key
 * text equals its FormId. They then load that form's project by key in a session opened for
 * WebDataProjectObject. An upload picks websites, pairs each with a web database by website name,
 * and passes the pair and the project folder name to WebApiUploadService, with show and close
 * wait-form events around the work.
 */
using DevExpress.ExpressApp;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Api.Services;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Factory;
using QuabeRa.Core.Helper;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Events;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;
using QuabeRa.WebApi.Controls;

namespace QuabeRa.WebApi.Services
{
    public class WebApiService
    {
        public WebApiService()
        {

        }

        /// <summary>
        /// Throws when the view type carries no WebApiAttribute; otherwise opens a WebsitesControl
        /// in the registered dialog and disposes it once the dialog returns.
        /// </summary>
        public void ShowWebsites(Type viewObjectType)
        {
            var att = viewObjectType.GetAttribute<WebApiAttribute>();
            if (att == null)
            {
                throw new Exception("Error occured while trying to find web api project.");
            }


            var dialog = TypeRepository.GetItem<IShowDialog>();
            using (var control = new WebsitesControl())
            {
                dialog.ShowDialog(control);
            }
        }

        public void ShowDatabases(Type viewObjectType)
        {
            var att = viewObjectType.GetAttribute<WebApiAttribute>();
            if (att == null)
            {
                throw new Exception("Error occured while trying to find web api project.");
            }

            var dialog = TypeRepository.GetItem<IShowDialog>();
            var software = TypeRepository.GetItem<ISoftware>();
            // FormId is compared with the key's ToString result, so both sides must use the same
            // text form of the key.
            var form = software.WebApiForms.FirstOrDefault(c => c.GetKey().ToString() == att.FormId);

            var connectionManager = TypeRepository.GetItem<IConnectionManager>();
            using (var session = connectionManager.GetSession(typeof(WebDataProjectObject)))
            {
                // The project is loaded by key inside this session, so the control edits an object
                // of this session and the save runs before the session is disposed.
                var project = session.GetObjectByKey<WebDataProjectObject>(form.Project.GetKey());
                using (var control = new WebApiProjectDatabasesControl())
                {
                    control.Initialize(project, true);
                    dialog.ShowDialog(control);
                    // The dialog's result is not checked, so whatever the control changed is saved
                    // once the dialog closes.
                    project.SaveChanges(true);
                }
            }
        }

        public bool UploadApi(Type viewObjectType)
        {
            var att = viewObjectType.GetAttribute<WebApiAttribute>();
            if (att == null)
            {
                throw new Exception("Error occured while trying to find web api project.");
            }

            var software = TypeRepository.GetItem<ISoftware>();
            var form = software.WebApiForms.FirstOrDefault(c => c.GetKey().ToString() == att.FormId);

            var connectionManager = TypeRepository.GetItem<IConnectionManager>();
            using (var session = connectionManager.GetSession(typeof(WebDataProjectObject)))
            {
                var project = session.GetObjectByKey<WebDataProjectObject>(form.Project.GetKey());
                // The call stays inside the using block so the project's session remains open for
                // the whole upload.
                return UploadApi(project);
            }
        }

        public bool UploadApi(IWebDataProject project)
        {
            var dialog = TypeRepository.GetItem<IShowDialog>();

            // An empty WebDatabases sequence throws here, before any dialog or wait form is shown.
            if (project.WebDatabases.Count() == 0)
            {
                throw new Exception("Please add a database before uploading the Web Api.");
            }

            var webDataBases = DesignerFactory.GetWebDatabases(project);
            IList<IWebsite> websites = null;
            // With two or more web databases the user picks target websites, and an empty pick
            // cancels with false; otherwise the first database's website is the only target.
            if (webDataBases.Count > 1)
            {
                using (var websiteControl = new WebsiteSelectionControl(project))
                {
                    dialog.ShowDialog(websiteControl);
                    if (websiteControl.Selected.Count == 0)
                    {
                        return false;
                    }
                    websites = websiteControl.Selected;
                }
            }
            else
            {
                websites = new List<IWebsite>();
                websites.Add(webDataBases[0].Website);
            }
            try
            {

                var service = new WebApiUploadService();
                EventPublisher.SendEvent(new ShowWaitFormEvent("Please wait while API is uploaded."));
                foreach (var website in websites)
                {
                    // Each chosen website is paired with the first database whose website has the
                    // same Name.
                    var database = webDataBases.FirstOrDefault(c => c.Website.Name == website.Name);
                    service.UploadWebApi(website, database, project.FolderName);
                }
                MessageHelper.ShowAlert("API Upload", "The API was uploaded successfully");
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, even partway through the loop, becomes an alert and a false
                // result; uploads already finished for earlier websites are not undone here.
                MessageHelper.ShowAlert("Upload Error", ex.Message, InformationType.Error);
                return false;
            }
            finally
            {
                EventPublisher.SendEvent(new CloseWaitFormEvent());
            }
        }

        /// <summary>
        /// FTP host, password and username must all be non-empty and a database must be given;
        /// otherwise a message box explains the problem and false is returned before the service is
        /// called. No success alert is shown here.
        /// </summary>
        public bool UploadApi(IWebsite website, IWebsiteDatabase database, string folderName)
        {
            try
            {
                if (string.IsNullOrEmpty(website.FtpHost) || string.IsNullOrEmpty(website.FtpPassword) || string.IsNullOrEmpty(website.FtpUsername))
                {
                    XtraMessageBox.Show($"Please fill out the Ftp details for {website.Name} before continuing.");
                    return false;
                }
                if (database == null)
                {
                    XtraMessageBox.Show($"Could not find database details for the {website.Name} website.");
                    return false;
                }
                EventPublisher.SendEvent(new ShowWaitFormEvent("Please wait while API is uploaded."));
                var service = new WebApiUploadService();
                service.UploadWebApi(website, database, folderName);
                return true;
            }
            catch (Exception ex)
            {
                MessageHelper.ShowAlert("Upload Error", ex.Message, InformationType.Error);
                return false;
            }
            finally
            {
                // This runs on every exit, including the validation returns that happen before the
                // wait form was shown.
                EventPublisher.SendEvent(new CloseWaitFormEvent());
            }
        }

        public string GetResource(string folderName, IWebsiteDatabase database)
        {
            return $"/{folderName}/{GetDatabaseName(database)}/";
        }

        public string GetDatabaseName(IWebsiteDatabase database)
        {
            // Lowercases, trims, then removes spaces, so " My Data " becomes "mydata" and
            // GetResource("api", …) gives "/api/mydata/"; tabs inside the name are kept.
            return database.DatabaseName.ToLower().Trim().Replace(" ", "");
        }

    }
}
