/*
 * Collects a recipient, subject and HTML body for emailing one report file, shows that file as a
 * PDF preview beside the editor, and sends it through Hermes with an account picked in a settings
 * dialog. The constructor only stores the report path and the optional preferred address. The
 * Shown handler then trims the editor toolbar, fills the recipient list and loads the preview,
 * once the controls are on screen. Clicking Send builds a Message from the current fields and
 * reports success or failure in a dialog.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using SpiceLogic.WinHTMLEditor.WinForm;
using SpiceLogic.WinHTMLEditor.WinForm.ToolbarModule;
using GKReportViewer.My.Resources;

namespace GKReportViewer
{
	partial class frmSendEmail
	{

		/// <summary>
		/// The constructor adds only the report path. Every entry is attached to the message, and
		/// the first entry is also previewed and used in the window title.
		/// </summary>
		private List<string> AttachmentNames;

		/// <summary>
		/// When this is empty, the recipient list starts with a prompt entry. Otherwise it starts
		/// with this address, labelled "(Default)".
		/// </summary>
		private string PreferredCustomerAddress;

		public frmSendEmail(string reportName, string subject, string body, string recipientAddress = "")
		{
			this.Shown += frmEmailReport_Shown;
			this.InitializeComponent();
			this.AttachmentNames = new List<string>();
			this.AttachmentNames.Add(reportName);
			this.PreferredCustomerAddress = recipientAddress;
			this.txtSubject.Text = subject;
			this.hEdit.BodyHtml = body;
		}

		private void SetEditorOptions()
		{
			ToolbarItemReferences tools = this.hEdit.ToolbarItemOverrider.ToolbarItems;
			tools.HTMLSourceEdit.Visible = false;
			tools.PasteFromMSWord.Visible = false;
			tools.WYSIWYGDesign.Visible = false;
			tools.YouTubeVideo.Visible = false;
			tools.BodyStyle.Visible = false;
			tools.TitleInsert.Visible = false;
			tools.HtmlPreview.Visible = false;
			tools.Outdent.Visible = false;
			tools.Indent.Visible = false;
			tools.Copy.Visible = false;
			tools.Paste.Visible = false;
			tools.Cut.Visible = false;
			tools.Undo.Visible = true;
			tools.Redo.Visible = true;
			tools.Search.Visible = true;
			tools.Print.Visible = true;
			tools.SuperScript.Visible = true;
			tools.Subscript.Visible = true;
			hEdit.ToolbarFooter.Visible = false;
		}

		private void frmEmailReport_Shown(object sender, EventArgs e)
		{
			try
			{
				this.SetEditorOptions();
				List<ComboItem> items = Hermes.AddressList();
				if (string.IsNullOrEmpty(this.PreferredCustomerAddress))
				{
					// Inserting at index 0 puts the prompt or the default address first in the
					// list.
					items.Insert(0, new ComboItem() { Text = "[Enter eMail Address]", Value = "[Enter eMail Address]" });
				}
				else
				{
					items.Insert(0, new ComboItem() { Text = "(Default) " + this.PreferredCustomerAddress, Value = this.PreferredCustomerAddress });
				}
				this.cboRecipient.DataSource = items;
				this.cboRecipient.DisplayMember = "Text";
				this.cboRecipient.ValueMember = "Value";
				// Any exception in this handler is caught and ignored, so later steps such as the
				// preview or the title may be left undone.
				this.pdfThumbnail.LoadDocument(this.AttachmentNames[0]);
				this.pdfThumbnail.ZoomMode = PdfZoomMode.FitToVisible;
				this.Text = "eMail Report: " + this.AttachmentNames[0];
			}
			catch (Exception)
			{
			}
		}

		private void cmdSendEmail_Click(object sender, EventArgs e)
		{

			try
			{
				this.cmdSendEmail.Enabled = false;
				frmMailSettingDialog settingDialog = new frmMailSettingDialog();
				if (settingDialog.ShowDialog() == DialogResult.OK)
				{
					Message message = new Message();
					MailAccount account = new MailAccount();
					// If the dialog returns no account name, the parameterless Retrieve is used
					// instead.
					if (string.IsNullOrEmpty(settingDialog.SelectedAccountName))
					{
						account = MailAccount.Retrieve();
					}
					else
					{
						account = MailAccount.Retrieve(settingDialog.SelectedAccountName);
					}

					Message location = message;
					location.Subject = this.txtSubject.Text;
					location.Body = this.hEdit.BodyHtml;
					foreach (string item in this.AttachmentNames)
						location.AddAttachment(item);

					if (this.cboRecipient.SelectedValue == null)
					{
						string[] recipients;
						if (this.cboRecipient.Text.Contains(","))
						{
							recipients = this.cboRecipient.Text.Split(',');
						}
						else
						{
							recipients = this.cboRecipient.Text.Split(' ');
						}
						foreach (string recipient in recipients)
						{
							location.Add(recipient, Message.AddressType.Recipient);
						}
					}
					else
					{
						location.Add(Conversions.ToString(this.cboRecipient.SelectedValue), Message.AddressType.Recipient);
					}

					// Status is read only after subject, body, attachments and recipients are set.
					// Statuses not listed here show no dialog.
					switch (message.Status)
					{
						case Message.MessageStatus.ReadyToSend:
							{
								if (Hermes.Send(account, message, false))
								{
									frmGenericDialog.Display(DialogType.Success, Resources.MSG_SUCCESS_SEND_EMAIL);
									// The form closes only after a successful send, so after a
									// failure the user can edit the fields and try again.
									Close();
								}
								else
								{
									frmGenericDialog.Display(DialogType.Failure, Resources.MSG_FAILURE_SEND_EMAIL);
								}
								break;
							}

						case Message.MessageStatus.MissingSubject:
						case Message.MessageStatus.MissingBody:
						case Message.MessageStatus.MissingRecipient:
							{
								frmGenericDialog.Display(DialogType.Failure, Resources.MSG_ERR_EMAIL_UNABLE_TO_SEND);
								break;
							}
					}

					this.cmdSendEmail.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				frmGenericDialog.Display(DialogType.Failure, ex.ToString());
			}
			finally
			{
				// Runs even when the settings dialog is cancelled or an exception was shown, so
				// the button never stays disabled.
				this.cmdSendEmail.Enabled = true;
			}
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
