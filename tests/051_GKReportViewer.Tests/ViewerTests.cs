using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using UglyToad.PdfPig;
using Xunit;

namespace GKReportViewer.Tests
{
    /// <summary>
    /// Each job from the call the host makes on Viewer. Jobs whose screens read the host's Access
    /// database (Jet, which this machine lacks) run in a process of their own (JobProcess) and
    /// write what they saw; the SMTP server stays in the test.
    /// </summary>
    public class ViewerTests
    {
        [Fact]
        public void MergeDocumentsJoinsThePagesOfBothReportsInOrder()
        {
            string folder = HostThread.AppFolder();
            HostThread.WritePdf(Path.Combine(folder, "Reports", "invoice.pdf"), "Invoice", 2);
            HostThread.WritePdf(Path.Combine(folder, "Reports", "statement.pdf"), "Statement", 3);
            var viewer = ReadmeExample.StartViewer(folder, 25);

            Assert.True(ReadmeExample.MergeReports(viewer, folder));

            using (var merged = PdfDocument.Open(Path.Combine(folder, "Reports", "both.pdf")))
            {
                Assert.Equal(5, merged.NumberOfPages);
                Assert.Contains("Invoice page 2", merged.GetPage(2).Text);
                Assert.Contains("Statement page 1", merged.GetPage(3).Text);
            }
            Assert.False(viewer.MergeDocuments(Path.Combine(folder, "Reports", "missing.pdf"), Path.Combine(folder, "none.pdf")));
        }

        [Fact]
        public void IsEmailValidAcceptsAnAddressAndRefusesOtherText()
        {
            var viewer = ReadmeExample.StartViewer(HostThread.AppFolder(), 25);

            Assert.True(viewer.IsEmailValid("ann.smith@acme-plumbing.test"));
            Assert.False(viewer.IsEmailValid("ann.smith at acme-plumbing"));
        }

        /// <summary>
        /// The preview writes the call's print scale for the virtual printer, shows the document's
        /// name, and, while the host reports the subscription as not valid, its eMail button shows
        /// the subscription message instead of the eMail screen. A missing document is reported and
        /// the preview closes.
        /// </summary>
        [Fact]
        public void PrintPreviewShowsTheReportAndKeepsEmailBehindTheSubscription()
        {
            string folder = HostThread.AppFolder();
            HostThread.WritePdf(Path.Combine(folder, "Reports", "invoice.pdf"), "Invoice", 1);
            var viewer = ReadmeExample.StartViewer(folder, 25, usingAms: true, amsValid: false);
            string caption = null, warning = null;
            bool subscriptionShown = false, emailScreenShown = false;

            HostThread.Run(() => viewer.PrintPreview("Fentadex PDF", "invoice.pdf", "Body", "Subject", 0), form =>
            {
                var ribbon = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "frmPrintPreview").Find<DevExpress.XtraBars.Ribbon.RibbonControl>("RibbonControl1");
                if (form.GetType().Name == "frmPrintPreview")
                    form.Later(() => ribbon.Items.Single(i => i.Name == "cmdEmail").PerformClick());
                else
                {
                    caption = ribbon.Items.OfType<DevExpress.XtraBars.BarStaticItem>().Single(i => i.Name == "txtDocumentName").Caption;
                    subscriptionShown |= form.GetType().Name == "frmSubscriptionMessage";
                    emailScreenShown |= form.GetType().Name == "frmSendEmail";
                    form.Later(() => { form.Close(); Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "frmPrintPreview").Close(); });
                }
            });

            Assert.Equal("Previewing Document: <b>invoice.pdf</b>", caption);
            Assert.True(subscriptionShown);
            Assert.False(emailScreenShown);
            using (var key = Registry.CurrentUser.OpenSubKey("Software\\Fentadex PDF"))
                Assert.Equal("0", key.GetValue("Scale"));

            HostThread.Run(() => viewer.PrintPreview("Fentadex PDF", "missing.pdf", "Body", "Subject", 2), form =>
            {
                if (form.GetType().Name == "frmGenericDialog")
                    form.Later(() =>
                    {
                        warning = form.Find<Label>("lblMessage").Text;
                        form.Close();
                    });
            });

            Assert.Equal("The document could not be found or opened, so there is nothing to preview.", warning);
        }

        /// <summary>
        /// The account screen's Test and Save sends the test eMail, with the PDF the host keeps in
        /// its program folder, through the server typed in; saving the account then fails, since
        /// the host's database is out of reach.
        /// </summary>
        [Fact]
        public void ConfigureMailSendsTheTestEmailWithItsPdfToTheServerTypedIn()
        {
            string folder = HostThread.AppFolder();
            HostThread.WritePdf(Path.Combine(folder, "TestEmailAttachment.pdf"), "Test", 1);
            using (var server = new SmtpReceiver())
            {
                string output = JobProcess.Run(nameof(ConfigureMailJob), folder, server.Port);

                Assert.True(server.Messages.TryTake(out string message, 1000), output);
                Assert.Contains("Subject: Test eMail from GK Reports", message);
                Assert.Contains("To: office@acme-plumbing.test", message);
                Assert.Contains("name=TestEmailAttachment.pdf", message);
                Assert.Contains("JVBERi", message);
                Assert.Contains("Failure: The eMail account settings could not be saved.", output);
            }
        }

        public static void ConfigureMailJob(string folder, short port)
        {
            var viewer = ReadmeExample.StartViewer(folder, port);
            HostThread.Run(viewer.ConfigureMail, form =>
            {
                if (form.GetType().Name == "frmConfiguration")
                    form.Later(() =>
                    {
                        form.Find<TextBox>("txtAccountName").Text = "Office";
                        form.Find<TextBox>("txtEmailLogin").Text = "mailer";
                        form.Find<TextBox>("txtEmailPassword").Text = "secret";
                        form.Find<TextBox>("txtServerURL").Text = "localhost";
                        form.Find<TextBox>("txtServerPort").Text = port.ToString();
                        form.Find<CheckBox>("chkEncrypted").Checked = false;
                        form.Find<Button>("cmdSave").PerformClick();
                    });
                else if (form.GetType().Name == "frmGenericDialog")
                    form.Later(() =>
                    {
                        Console.WriteLine(form.Text.Trim() + ": " + form.Find<Label>("lblMessage").Text);
                        form.Close();
                        Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "frmConfiguration").Close();
                    });
            });
        }

        /// <summary>
        /// The eMail screen shows the report's subject, message and preferred recipient; Send asks
        /// for the sending account, and with the host's database out of reach there is none to
        /// choose, so only Cancel is left and nothing is sent.
        /// </summary>
        [Fact]
        public void EmailReportStopsAtTheAccountChoiceWithoutTheHostsAccounts()
        {
            string folder = HostThread.AppFolder();
            HostThread.WritePdf(Path.Combine(folder, "Reports", "invoice.pdf"), "Invoice", 1);
            using (var server = new SmtpReceiver())
            {
                string output = JobProcess.Run(nameof(EmailReportJob), folder, server.Port);

                Assert.Contains("recipient: (Default) ann.smith@acme-plumbing.test", output);
                Assert.Contains("subject: Your invoice", output);
                Assert.Contains("message: Please find the invoice attached.", output);
                Assert.Contains("account choice OK enabled: False", output);
                Assert.Empty(server.Messages);
            }
        }

        public static void EmailReportJob(string folder, short port)
        {
            var viewer = ReadmeExample.StartViewer(folder, port);
            HostThread.Run(() => viewer.EmailReport(Path.Combine(folder, "Reports", "invoice.pdf"), "Please find the invoice attached.", "Your invoice", "ann.smith@acme-plumbing.test"), form =>
            {
                if (form.GetType().Name == "frmSendEmail")
                    form.Later(() =>
                    {
                        Console.WriteLine("recipient: " + form.Find<ComboBox>("cboRecipient").Text);
                        Console.WriteLine("subject: " + form.Find<TextBox>("txtSubject").Text);
                        Console.WriteLine("message: " + form.Find<SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor>("hEdit").BodyHtml);
                        form.Find<Button>("cmdSendEmail").PerformClick();
                    });
                else if (form.GetType().Name == "frmMailSettingDialog")
                    form.Later(() =>
                    {
                        Console.WriteLine("account choice OK enabled: " + form.Find<Button>("cmdOK").Enabled);
                        form.Find<Button>("cmdCancel").PerformClick();
                        Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "frmSendEmail").Close();
                    });
            });
        }

        /// <summary>
        /// Bulk eMail sends through the default account, which lives in the host's database; out of
        /// its reach the first of the two messages has no sender, so the run stops there with the
        /// failure message, and the host reads a failure and no cancel.
        /// </summary>
        [Fact]
        public void BulkEmailStopsAtTheFirstMessageWithoutTheHostsAccount()
        {
            string folder = HostThread.AppFolder();
            HostThread.WritePdf(Path.Combine(folder, "Reports", "invoice.pdf"), "Invoice", 1);
            HostThread.WritePdf(Path.Combine(folder, "Reports", "statement.pdf"), "Statement", 1);
            using (var server = new SmtpReceiver())
            {
                string output = JobProcess.Run(nameof(BulkEmailJob), folder, server.Port);

                Assert.Contains("status: Sending eMail 1 of 2 to ann@acme-plumbing.test", output);
                Assert.Contains("Failure: The eMail could not be sent. Please check your eMail account settings.", output);
                Assert.Contains("cancelled: False, failure: True", output);
                Assert.Empty(server.Messages);
            }
        }

        public static void BulkEmailJob(string folder, short port)
        {
            var viewer = ReadmeExample.StartViewer(folder, port, usingAms: true, amsValid: true);
            HostThread.Run(() => viewer.BulkEmail("ann@acme-plumbing.test|bob@acme-plumbing.test", "invoice.pdf|statement.pdf", "[COMPANYNAME] invoice", "Dear customer"), form =>
            {
                if (form.GetType().Name == "frmGenericDialog")
                    form.Later(() =>
                    {
                        Console.WriteLine("status: " + Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "frmBulkEmail").Find<Label>("lblStatus").Text);
                        Console.WriteLine(form.Text.Trim() + ": " + form.Find<Label>("lblMessage").Text);
                        form.Close();
                    });
            });
            Console.WriteLine("cancelled: " + viewer.IsBulkCancelled() + ", failure: " + viewer.IsEmailFailure());
        }
    }
}
