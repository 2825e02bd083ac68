/*
 * Renders Snap report templates against named data sources, then exports the result to a file,
 * shows it in a viewer or opens it as a draft email. Each entry point first calls
 * InitializeReport. That loads the report's stored Snap bytes into the one shared SnapControl and
 * attaches the data sources, so each call replaces the previously loaded document. The
 * Get...Datasources helpers build the name-to-collection dictionaries the templates bind to. Email
 * exports into memory, and OpenMessage writes a MIME .eml file to the temp folder and opens it.
 */
using DevExpress.Snap;
using DevExpress.Snap.Core.API;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using MimeKit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ValmeDor.View
{
    public static class ReportServer
    {
        /// <summary>
        /// This is the one document instance reused by every method here; its content is whatever
        /// InitializeReport loaded last.
        /// </summary>
        public static SnapDocumentServer SnapControl { get; set; } = new SnapDocumentServer();

        public static void ShowExportDialog(Report report, Form parentForm, Dictionary<string, object> datasources)
        {
            InitializeReport(report, datasources);
            try
            {
                // Filter entries map in order to FilterIndex 1 to 4 (1-based), and FilterIndex 4
                // preselects PDF.
                var saveFileDialog = new SaveFileDialog { Filter = "Microsoft Word document (*.doc)|*.doc|Word 2007 document (*.docx)|*.docx|Rich Text Format (*.rtf)|*.rtf|Portable document Format (*.pdf)|*.pdf", FilterIndex = 4 };

                if (saveFileDialog.ShowDialog(parentForm) == DialogResult.OK)
                {
                    var fileName = saveFileDialog.FileName;
                    // For example, choosing the "Word 2007 document" entry gives FilterIndex 2, so
                    // the document is exported as OpenXml to the chosen FileName as typed.
                    if (saveFileDialog.FilterIndex == 1)
                        SnapControl.Document.ExportDocument(fileName, DocumentFormat.Doc);
                    if (saveFileDialog.FilterIndex == 2)
                        SnapControl.Document.ExportDocument(fileName, DocumentFormat.OpenXml);
                    if (saveFileDialog.FilterIndex == 3)
                        SnapControl.Document.ExportDocument(fileName, DocumentFormat.Rtf);
                    if (saveFileDialog.FilterIndex == 4)
                        SnapControl.ExportToPdf(fileName);
                    // This is reached only when the export did not throw; an export failure goes
                    // to the catch and is shown as a warning.
                    MiddleTier.MessageBoxService.PromptOpenFile(fileName);
                }
            }
            catch (Exception exception)
            {
                MiddleTier.MessageBoxService.ShowWarning(exception.Message);
            }
        }

        public static void ViewReport(Report report, Dictionary<string, object> datasources)
        {
            InitializeReport(report, datasources);
            var documentViewerForm = new DocumentViewerForm();
            // The viewer gets an RTF copy of the rendered document, not the Snap document itself.
            documentViewerForm.richEditControl1.RtfText = SnapControl.RtfText;
            documentViewerForm.ShowAutoSizedDialog();
        }

        public static void ViewReport(PurchaseQuotationViewModel purchaseQuotationViewModel)
        {
            var purchaseQuotationReport = IocContainer.ReportRepository.GetReport(ReportTypes.PurchaseQuotation);
            ViewReport(purchaseQuotationReport, GetPurchaseQuotationDatasources(purchaseQuotationViewModel));
        }

        public static void InitializeReport(Report report, Dictionary<string, object> datasources)
        {
            // Loading this stream replaces the server's current document with the report's
            // template.
            var stream = new MemoryStream(report.SnapFile);
            SnapControl.LoadDocument(stream, SnapDocumentFormat.Snap);
            AddDocumentDataSources(SnapControl.Document, datasources);
        }

        internal static void AddDocumentDataSources(SnapDocument document, Dictionary<string, object> datasources)
        {

            // This runs on the whole project before fields are evaluated, whatever data sources
            // were passed.
            IocContainer.Project.MakeUomsConsistent();

            // Clearing and re-adding between BeginUpdateDataSource and EndUpdateDataSource batches
            // the change. Fields.Update then re-evaluates fields against the new sources. The
            // dictionary keys become the data source names the template refers to.
            document.BeginUpdateDataSource();

            document.DataSources.Clear();
            foreach (var item in datasources)
            {
                document.DataSources.Add(item.Key, item.Value);
            }

            document.EndUpdateDataSource();
            document.Fields.Update();
        }

        internal static Dictionary<string, object> GetShellTubeSalesQuotationDatasources()
        {
            // The keys must match the names used in the template. The quotation is wrapped in a
            // one-item list so it binds like a collection, and only ShellTubeViewModel items are
            // taken from the exchanger collection.
            return new Dictionary<string, object>
            {
                { "Sales Quotation" , new List<SalesQuotationViewModel>{IocContainer.Project.ShellTubeSalesQuotationViewModel} },
                { "Heat Exchangers" , IocContainer.Project.ExchCollectionViewModel.OfType<ShellTubeViewModel>().ToList() },
            };
        }

        internal static Dictionary<string, object> GetAirCoolerSalesQuotationDatasources()
        {
            // This has the same layout as the shell-tube variant, filtered to AirCoolerViewModel
            // items.
            return new Dictionary<string, object>
            {
                { "Sales Quotation" , new List<SalesQuotationViewModel>{IocContainer.Project.AirCoolerSalesQuotationViewModel} },
                { "Heat Exchangers" , IocContainer.Project.ExchCollectionViewModel.OfType<AirCoolerViewModel>().ToList() },
            };
        }

        internal static Dictionary<string, Object> GetPurchaseQuotationDatasources(PurchaseQuotationViewModel purchaseRequest)
        {
            // A null request is replaced by a new PurchaseQuotationViewModel, so the template
            // still gets a one-row source.
            return new Dictionary<string, object>
            {
                { "Purchase Request" , new List<PurchaseQuotationViewModel>{purchaseRequest ?? new PurchaseQuotationViewModel()} }
            };
        }

        public static void Email(Report report, Dictionary<string, object> datasources, ContactPersonViewModel contact, bool isPdf, string attachmentNameWithoutExtensions)
        {
            InitializeReport(report, datasources);
            // isPdf selects PDF and otherwise RTF. The stream is disposed only after OpenMessage
            // has written it into the .eml file.
            using (var stream = new MemoryStream())
            {
                if (isPdf)
                    SnapControl.ExportToPdf(stream);
                else
                {
                    SnapControl.ExportDocument(stream, DocumentFormat.Rtf);
                }
                OpenMessage(stream, report, attachmentNameWithoutExtensions, isPdf, contact);
            }
        }

        public static void EmailQuotations(IEnumerable<PurchaseQuotationViewModel> quotes)
        {
            var purchaseQuotationReport = IocContainer.ReportRepository.GetReport(ReportTypes.PurchaseQuotation);
            foreach (var quote in quotes)
            {
                var datasources = GetPurchaseQuotationDatasources(quote);
                var contacts = quote.Vendors;
                // contacts is the same collection as quote.Vendors, so the loop below sees the
                // placeholder added here. A quote with no vendors therefore still yields one email
                // with no recipient, and the placeholder stays in quote.Vendors.
                if(quote.Vendors.Count == 0)
                {
                    quote.Vendors.Add(new ContactPersonViewModel());
                }
                foreach (var contact in contacts)
                {
                    // Each vendor gets its own .eml draft. The report is rendered again for each
                    // contact as RTF, with an attachment named like "Request for quotation
                    // 42.rtf".
                    Email(purchaseQuotationReport, datasources, contact, false, "Request for quotation " + quote.Number);
                }
            }
        }

        static void OpenMessage(Stream attachment, Report report, string attachmentNameWithExtension = null, bool isPdf = false, ContactPersonViewModel contact = null)
        {
            var message = new MimeMessage();
            var user = IocContainer.AppSettings.UserViewModel;
            // A recipient is added only when the contact has an email; a null contact or a null
            // Email leaves To empty.
            if (contact?.Email != null)
            {
                
                message.To.Add(new MailboxAddress(contact.FirstName + " " + contact.LastName, contact.Email));
            }

            

            message.Subject = report.EmailSubject ?? String.Empty;
            var body = new BodyBuilder();
            // A null body or signature concatenates as empty text, which leaves just the two
            // newlines.
            body.TextBody = report.EmailBody + "\n\n" + user.EmailSignature;
            // The export left the stream at its end; without rewinding, the attachment would be
            // empty.
            attachment.Position = 0;
            // The name passed in has no extension, so .pdf or .rtf is appended here from isPdf.
            body.Attachments.Add(attachmentNameWithExtension + (isPdf ? ".pdf" : ".rtf"), attachment);
            
            message.Body = body.ToMessageBody();
            // X-Unsent: 1 marks the .eml as an unsent draft, so mail clients that honour it open
            // it ready to edit and send.
            message.Headers.Add(new Header(System.Text.Encoding.Default, "X-Unsent", "1"));          
         
            if (!Directory.Exists(OptimizerPaths.TempFilePath))
            {
                Directory.CreateDirectory(OptimizerPaths.TempFilePath);
            }
            // A new ShortGuid per message keeps file names distinct, so earlier drafts are not
            // overwritten.
            var path = Path.Combine(OptimizerPaths.TempFilePath, String.Format("{0}.eml", ShortGuid.NewGuid()));
            using (var f = new FileStream(path, FileMode.Create))
            {
                message.WriteTo(f);
            }
            // This opens the file with whatever program the system associates with .eml.
            System.Diagnostics.Process.Start(path);
        }
        
    }
}
