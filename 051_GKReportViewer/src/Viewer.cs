/*
 * COM-exposed entry point that lets a host application preview, print, e-mail and merge PDF
 * reports. Initialize must run first: it configures the database location through AppConnect and
 * stores folders, company details and SMTP settings in static properties. The forms and Hermes
 * read those properties, so all Viewer instances share one configuration. The display methods each
 * open a modal form and show unexpected exceptions in a failure dialog, while BulkEmail and
 * MergeDocuments report problems through flags or a return value. The PDF printer's options live
 * in a per-user registry key that CreatePDFRegistry rewrites.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net.Mail;
using System.IO;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using DevExpress.Pdf;


namespace GKReportViewer
{
    // Class Viewer
    // This class provides methods to visualize and send PDF documents
    // Functionality has been split into several forms:
    // frmPrintPreview      : enables PDF document printing
    // frmSendEmail         : enables PDF document emailing
    // frmBulkEmail         : enables sending an email to multiple destinations
    // frmConfiguration     : enables mail configuration
    [Guid("7b605808-f9b4-4943-81d3-60bed2794ed9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComClass("7b605808-f9b4-4943-81d3-60bed2794ed9", "63b27bc4-a21d-4a9b-a887-da10dcf04cfc", "5e3cf2f0-7081-4c0c-b2c0-128431914d23")]
    public class Viewer : Viewer._Viewer
    {
        // Interface Viewer
        // This interface describes the methods exposed by the .NET class Viewer
        [Guid("63b27bc4-a21d-4a9b-a887-da10dcf04cfc")]
        [ComVisible(true)]
        public interface _Viewer
        {
            /// <summary>
            /// Dispatch ids identify members to late-bound COM callers; changing or reusing a
            /// number changes which method existing callers reach.
            /// </summary>
            [DispId(1)]
            bool IsBulkCancelled();
            [DispId(2)]
            bool IsEmailFailure();
            [DispId(3)]
            void Initialize(string appName, string appFolder, string docFolder, string companyName, string companyEmail, string helpURL, string amIConnectedURL, string SMTPLogin, string SMTPPassword, string SMTPHost, Int16 SMTPPort, bool SMTPIsSsl);
            [DispId(4)]
            void RefreshAMS(bool UsingAMS, bool IsAMSValid);
            [DispId(5)]
            void PrintPreview(string pPrinterName, string documentName, string body, string subject,int pPrintScale, bool viewOnly = false, string preferredRecipient = "");
            [DispId(6)]
            void EmailReport(string reportName, string body, string subject, string preferredRecipient = "");
            [DispId(7)]
            void ConfigureMail();
            [DispId(8)]
            void BulkEmail(string addressList, string documentList, string subject, string body);
            [DispId(9)]
            void SetOutputFileName(string fileName);
            [DispId(10)]
            bool IsEmailValid(string emailAddress);
            [DispId(11)]
            bool MergeDocuments(string pDocuments, string pOutputFileName);
        }

        /// <summary>
        /// These must match the Guid and ComClass attributes above, which register the COM class,
        /// interface and events ids.
        /// </summary>
        public const string ClassId = "7b605808-f9b4-4943-81d3-60bed2794ed9";
        public const string InterfaceId = "63b27bc4-a21d-4a9b-a887-da10dcf04cfc";
        public const string EventsId = "5e3cf2f0-7081-4c0c-b2c0-128431914d23";


        /// <summary>
        /// Every backing field below is static, so the settings last for the whole process and are
        /// shared by all instances that COM clients create.
        /// </summary>
        private static string _AppName;
        internal static string AppName
        {
            get { return Viewer._AppName; }
            set { Viewer._AppName = value; }
        }

        private static bool _UsingAMS;
        internal static bool UsingAMS
        {
            get { return Viewer._UsingAMS; }
            set { Viewer._UsingAMS = value; }
        }

        private static bool _IsAMSValid;
        internal static bool IsAMSValid
        {
            get { return Viewer._IsAMSValid; }
            set { Viewer._IsAMSValid = value; }
        }

        private static string _HelpFileURL;
        internal static string HelpFileURL
        {
            get { return Viewer._HelpFileURL; }
            set { Viewer._HelpFileURL = value; }
        }

        private static string _CompanyName;
        internal static string CompanyName
        {
            get { return Viewer._CompanyName; }
            set { Viewer._CompanyName = value; }
        }

        private static string _CompanyEmail;
        internal static string CompanyEmail
        {
            get { return Viewer._CompanyEmail; }
            set { Viewer._CompanyEmail = value; }
        }

        private static string _DocumentFolder;
        internal static string DocumentFolder
        {
            get { return Viewer._DocumentFolder; }
            set { Viewer._DocumentFolder = value; }
        }

        private static string _SMTPLogin;
        internal static string SMTPLogin
        {
            get { return Viewer._SMTPLogin; }
            set { Viewer._SMTPLogin = value; }
        }

        private static string _SMTPPassword;
        internal static string SMTPPassword
        {
            get { return Viewer._SMTPPassword; }
            set { Viewer._SMTPPassword = value; }
        }

        private static string _SMTPHost;
        internal static string SMTPHost
        {
            get { return Viewer._SMTPHost; }
            set { Viewer._SMTPHost = value; }
        }

        private static Int16 _SMTPPort;
        internal static Int16 SMTPPort
        {
            get { return Viewer._SMTPPort; }
            set { Viewer._SMTPPort = value; }
        }

        private static bool _SMTPIsSsl;
        internal static bool SMTPIsSsl
        {
            get { return Viewer._SMTPIsSsl; }
            set { Viewer._SMTPIsSsl = value; }
        }

        private static string _PreferredPrinter;
        internal static string PreferredPrinter
        {
            get { return Viewer._PreferredPrinter; }
            set { Viewer._PreferredPrinter = value; }
        }

        /// <summary>
        /// Default print scale. PrintPreview overwrites it, and CreatePDFRegistry writes its string
        /// form to the registry "Scale" value.
        /// </summary>
        internal static int PrintScale = 2;

        /// <summary>
        /// Reset to false at the start of each BulkEmail and set to true when it throws; COM
        /// callers read it through IsBulkCancelled after the call returns.
        /// </summary>
        private static bool _IsBulkMailCancelled;
        public static bool IsBulkMailCancelled
        {
            get { return Viewer._IsBulkMailCancelled; }
            set { Viewer._IsBulkMailCancelled = value; }
        }

        /// <summary>
        /// Handled like the cancel flag and exposed through IsEmailFailure.
        /// </summary>
        private static bool _IsEmailServerFailure;
        public static bool IsEmailServerFailure
        {
            get { return Viewer._IsEmailServerFailure; }
            set { Viewer._IsEmailServerFailure = value; }
        }

        private static string _ConnectedURL;
        internal static string ConnectedURL
        {
            get { return Viewer._ConnectedURL; }
            set { Viewer._ConnectedURL = value; }
        }

        public bool IsBulkCancelled()
        {
            return Viewer.IsBulkMailCancelled;
        }
        public bool IsEmailFailure()
        {
            return Viewer.IsEmailServerFailure;
        }

        /// <summary>
        /// AppConnect.Configure runs first because DocumentFolder is built from AppConnect.AppPath,
        /// and CreatePDFRegistry runs last so it can use that folder. Any exception is swallowed,
        /// so a failed step leaves later settings unassigned with no message.
        /// </summary>
        public void Initialize(string appName, string appFolder, string docFolder, string companyName, string companyEmail, string helpURL, string amIConnectedURL, string SMTPLogin, string SMTPPassword, string SMTPHost, Int16 SMTPPort, bool SMTPIsSsl)
        {
            try
            {
                AppConnect.Configure(appFolder);
                Viewer.DocumentFolder = Path.Combine(AppConnect.AppPath, docFolder);
                Viewer.AppName = appName;
                Viewer.CompanyName = companyName;
                Viewer.CompanyEmail = companyEmail;
                Viewer.ConnectedURL = amIConnectedURL;
                Viewer.HelpFileURL = helpURL;

                Viewer.SMTPLogin = SMTPLogin;
                Viewer.SMTPPassword = SMTPPassword;
                Viewer.SMTPHost = SMTPHost;
                Viewer.SMTPPort = SMTPPort;
                Viewer.SMTPIsSsl = SMTPIsSsl;                

                this.CreatePDFRegistry();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Only stores the two flags in the shared static properties.
        /// </summary>
        public void RefreshAMS(bool UsingAMS, bool IsAMSValid)
        {
            Viewer.UsingAMS = UsingAMS;
            Viewer.IsAMSValid = IsAMSValid;
        }

        // main caller - retrieves information, creates and shows print preview form
        public void PrintPreview(string pPrinterName, string documentName, string body, string subject, int pPrintScale, bool viewOnly = false, string preferredRecipient = "")
        {
            try
            {
                // The scale is stored before CreatePDFRegistry below writes it to the registry, so
                // the new value applies to this preview.
                Viewer.PrintScale = pPrintScale;
                Viewer.PreferredPrinter = pPrinterName;
                string newPath = Path.Combine(DocumentFolder, documentName);

                frmPrintPreview lForm = new frmPrintPreview(newPath, viewOnly, subject, body, preferredRecipient);

                // The form takes 80% of the primary screen bounds, rounded; a 1920x1080 screen
                // gives 1536x864.
                lForm.Width =(int) Math.Round(GKReportViewer.My.MyProject.Computer.Screen.Bounds.Width * 0.80);
                lForm.Height = (int)Math.Round(GKReportViewer.My.MyProject.Computer.Screen.Bounds.Height * 0.80);
                lForm.StartPosition = FormStartPosition.CenterScreen;

                this.CreatePDFRegistry();

                lForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is appended to the resource
                // message.
                frmGenericDialog.Display(DialogType.Failure, GKReportViewer.My.Resources.Resources.MSG_UNEXPECTED + ex.ToString());
            }
        }
        public void EmailReport(string reportName, string body, string subject, string preferredRecipient = "")
        {
            try
            {
                // reportName is passed as given, not combined with DocumentFolder as PrintPreview
                // does.
                frmSendEmail lForm = new frmSendEmail(reportName, subject, body, preferredRecipient);
                lForm.ShowDialog();
            }
            catch(Exception ex)
            {
                frmGenericDialog.Display(DialogType.Failure, GKReportViewer.My.Resources.Resources.MSG_UNEXPECTED + ex.ToString());
            }
            
        }
        public void ConfigureMail()
        {
            // The form is built outside the try, so a constructor exception reaches the COM caller
            // instead of the failure dialog.
            frmConfiguration lForm = new frmConfiguration();
            try
            {
                lForm.ShowDialog();
            }
            catch (Exception ex)
            {
                frmGenericDialog.Display(DialogType.Failure, GKReportViewer.My.Resources.Resources.MSG_UNEXPECTED + ex.ToString());
            }
        }
        public void BulkEmail(string addressList, string documentList, string subject, string body)
        {
            List<Message> lMessages = new List<Message>();
            Message lMessage = null;

            string lSubject;
            string lBody;
            string[] addresses;
            string[] documents;
            string documentFullPath;

            try
            {
                // Both flags are cleared first so a previous run's values are not reported for
                // this one.
                Viewer.IsBulkMailCancelled = false;
                Viewer.IsEmailServerFailure = false;

                lSubject = subject;
                lBody = body;

                addresses = addressList.Split('|');
                documents = documentList.Split('|');

                for (int i = 0; i <= addresses.Count() - 1; i++)
                {
                    lMessage = new Message();
                    string[] recipients = addresses[i].Split(' ');
                    for (int j = 0; j < recipients.Length; j++)
                    {
                        string item = recipients[j];
                        lMessage.Add(item, Message.AddressType.Recipient);
                    }
                    string[] attachments = documents[i].Split(',');
                    for (int k = 0; k < attachments.Length; k++)
                    {
                        string item = attachments[k];
                        documentFullPath = Path.Combine(DocumentFolder, item);
                        lMessage.AddAttachment(documentFullPath);
                    }

                    // lBody and lSubject carry over between iterations, so the tokens are replaced
                    // in the first pass and every message shares that pass's date and time.
                    lBody = lBody.Replace("[COMPANYNAME]", CompanyName);
                    lBody = lBody.Replace("[APPNAME]", AppName);
                    lBody = lBody.Replace("[DATE]", DateTime.Now.ToLongDateString());
                    lBody = lBody.Replace("[TIME]", DateTime.Now.ToShortTimeString());

                    lSubject = lSubject.Replace("[COMPANYNAME]", CompanyName);
                    lSubject = lSubject.Replace("[APPNAME]", AppName);
                    lSubject = lSubject.Replace("[DATE]", DateTime.Now.ToLongDateString());
                    lSubject = lSubject.Replace("[TIME]", DateTime.Now.ToShortTimeString());

                    lMessage.Subject = lSubject;
                    lMessage.Body = lBody;

                    lMessages.Add(lMessage);
                }

                // This method only builds the message list; the bulk form handles sending.
                frmBulkEmail lForm = new frmBulkEmail(lMessages);
               
                lForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any exception, including one from a malformed list, marks the run as both
                // cancelled and failed for the caller.
                Viewer.IsBulkMailCancelled = true;
                Viewer.IsEmailServerFailure = true;
            }
        }

        public void SetOutputFileName(string fileName)
        {
            try
            {
                // Writes the full path under DocumentFolder to the PDF key's OutputFile value.
                // OpenSubKey returns null when the key is absent, and the resulting exception ends
                // in the failure dialog; CreatePDFRegistry creates the key first.
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Fentadex PDF" ,true);
                String newPath = Path.Combine(DocumentFolder, fileName);
                key.SetValue("OutputFile", newPath);
            }
            catch(Exception ex)
            {
                frmGenericDialog.Display(DialogType.Failure, GKReportViewer.My.Resources.Resources.MSG_UNEXPECTED + ex.ToString());
            }
        }
        /// <summary>
        /// Delegates to Hermes.IsEmailValid, so the same unanchored pattern applies; any exception
        /// becomes false.
        /// </summary>
        public bool IsEmailValid(string emailAddress)
        {
            bool returnValue = true;

            try
            {
                returnValue = Hermes.IsEmailValid(emailAddress);
            }
            catch(Exception ex)
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Creates the per-user PDF printer key when needed and resets its options each time it
        /// runs.
        /// </summary>
        private void CreatePDFRegistry()
        {
            try
            {
                RegistryKey softwareKey = Registry.CurrentUser.OpenSubKey("Software", true);
                // CreateSubKey opens the key when it already exists, so repeated calls reuse it.
                softwareKey.CreateSubKey("Fentadex PDF");
                softwareKey.Close();

                RegistryKey pdfKey = Registry.CurrentUser.OpenSubKey("Software\\Fentadex PDF", true);
                pdfKey.SetValue("BypassSaveAs", "1");
                pdfKey.SetValue("CombinePDFs", "1");
                // OutputFile is blanked, then SetOutputFileName sets it through a second handle to
                // the default name under DocumentFolder, so that default path is the final value.
                pdfKey.SetValue("OutputFile", "");
                // Scale stores the current PrintScale, which is 2 unless PrintPreview has changed
                // it.
                pdfKey.SetValue("Scale", PrintScale.ToString());
                SetOutputFileName("FentadexPDFDocument");
                pdfKey.Close();
            }
            catch (Exception ex)
            {
                frmGenericDialog.Display(DialogType.Failure, GKReportViewer.My.Resources.Resources.MSG_UNEXPECTED + ex.ToString());
            }
        }

        /// <summary>
        /// pDocuments is a "|"-separated list of paths appended in order to a new file at
        /// pOutputFileName. Returns false when any step throws and true otherwise.
        /// </summary>
        public bool MergeDocuments(string pDocuments, string pOutputFileName)
        {
            bool returnValue = true;

            try
            {
                string[] docList = pDocuments.Split('|');

                // The using block disposes the processor once all documents are appended, and also
                // when an append throws.
                using (PdfDocumentProcessor lMergeProcessor = new PdfDocumentProcessor())
                {
                    lMergeProcessor.CreateEmptyDocument(pOutputFileName);
                    foreach (string document in docList)
                    {
                        lMergeProcessor.AppendDocument(document);
                    }
                }
            }
            catch (Exception ex)
            {
                returnValue = false;
            }

            return returnValue;
        }
    }
}
