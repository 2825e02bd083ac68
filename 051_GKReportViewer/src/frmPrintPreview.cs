/*
 * Shows a PDF in a read-only viewer under a ribbon, with optional print and email commands. The
 * constructor stores the document path and email text. Load then tries to open the file, and Shown
 * closes the form if that failed. The other handlers run searches, strip the viewer's context
 * menu, and set printer and scale options before page setup from values on Viewer.
 */
using System;
using DevExpress.Pdf;
using System.Drawing.Printing;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraBars;

namespace GKReportViewer
{

    internal partial class frmPrintPreview
    {
        /// <summary>
        /// These are set once in the constructor. The email handler reads them later, and Load may
        /// clear DocumentName to mark a failed load.
        /// </summary>
        string EmailSubject;
        string EmailBody;
        string DocumentName;
        string PreferredRecipient;
        /// <summary>
        /// With viewOnly true, both Email and Print are hidden. Otherwise both are shown, so
        /// neither can be hidden on its own.
        /// </summary>
        public frmPrintPreview(string documentName, bool viewOnly, string subject, string body, string preferredRecipient = "")
        {
            Load += frmViewReport_Load;
            Shown += frmPrintPreview_Shown;
            InitializeComponent();
            if (viewOnly)
            {
                cmdEmail.Visibility = BarItemVisibility.Never;
                cmdPrint.Visibility = BarItemVisibility.Never;
            }
            else
            {
                cmdEmail.Visibility = BarItemVisibility.Always;
                cmdPrint.Visibility = BarItemVisibility.Always;
            }

            DocumentName = documentName;
            EmailBody = body;
            EmailSubject = subject;
            PreferredRecipient = preferredRecipient;
        }

        private void Close_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void frmViewReport_Load(object sender, EventArgs e)
        {
            try
            {
                // If loading throws, DocumentName is cleared. Shown, which fires after Load, sees
                // the empty name, warns, and closes the form.
                ReportViewer.LoadDocument(DocumentName);
                // The bold tags render because the designer enables HTML text on this item. Only
                // the file name is shown, not the full path.
                txtDocumentName.Caption = "Previewing Document: <b>" + System.IO.Path.GetFileName(DocumentName) + "</b>";
            }
            catch (Exception ex)
            {
                DocumentName = string.Empty;
            }
        }

        private void cmdEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Email is offered when AMS is off, or when it is on and valid. For example,
                // UsingAMS true with IsAMSValid false gives false, so the subscription message
                // appears instead.
                if ((Viewer.UsingAMS & Viewer.IsAMSValid) | !Viewer.UsingAMS)
                {
                    var emailForm = new frmSendEmail(DocumentName, EmailSubject, EmailBody, PreferredRecipient);
                    emailForm.ShowDialog();
                }
                else
                {
                    var amsForm = new frmSubscriptionMessage();
                    amsForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void frmPrintPreview_Shown(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(DocumentName))
            {
                frmGenericDialog.Display(DialogType.Warning, My.Resources.Resources.MSG_MISSING_DOCUMENT_PREVIEW);
                Close();
            }
        }

        private void cmdSearch_EditValueChanged(object sender, EventArgs e)
        {
            // This runs on every value change in the search box, as a forward, case-insensitive
            // search that also matches inside words.
            PdfTextSearchParameters options = new PdfTextSearchParameters();
            options.CaseSensitive = false;
            options.Direction = PdfTextSearchDirection.Forward;
            options.WholeWords = false;
            ReportViewer.FindText(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(cmdSearch.EditValue), options);
        }

        private void ReportViewer_PopupMenuShowing(object sender, PdfPopupMenuShowingEventArgs e)
        {
            // Clearing every link means right-clicking the viewer shows no menu items.
            e.ItemLinks.Clear();
        }

        private void ReportViewer_PageSetupDialogShowing(object sender, PdfPageSetupDialogShowingEventArgs e)
        {
            var printerSettings = e.PrinterSettings.Settings;
            printerSettings.PrinterName = Viewer.PreferredPrinter;
            printerSettings.PrintToFile = false;
            // Only PrintScale 2 selects Fit. The values 0 and 1, and any other value, all print at
            // ActualSize.
            switch (Viewer.PrintScale)
            {
                case 0: // No Scale
                    {
                        e.PrinterSettings.ScaleMode = PdfPrintScaleMode.ActualSize;
                        break;
                    }

                case 1: // Shrink Only
                    {
                        e.PrinterSettings.ScaleMode = PdfPrintScaleMode.ActualSize;
                        break;
                    }

                case 2: // Fit to Page
                    {
                        e.PrinterSettings.ScaleMode = PdfPrintScaleMode.Fit;
                        break;
                    }

                default:
                    {
                        // Shrink Only - Default
                        e.PrinterSettings.ScaleMode = PdfPrintScaleMode.ActualSize;
                        break;
                    }
            }
        }
    }
}
