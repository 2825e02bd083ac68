using System;
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using SpiceLogic.WinHTMLEditor.WinForm;
using SpiceLogic.WinHTMLEditor.WinForm.ToolbarModule;

namespace GKReportViewer
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class frmSendEmail : global::System.Windows.Forms.Form
	{
		#region "Windows Form Designer generated code "
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.   
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendEmail));
			this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
			this.cboRecipient = new System.Windows.Forms.ComboBox();
			this.txtSubject = new TextEdit();
			this.cmdSendEmail = new System.Windows.Forms.Button();
			this.lblSubject = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.SplitContainer2 = new System.Windows.Forms.SplitContainer();
			this.hEdit = new WinFormHtmlEditor();
			this.pdfThumbnail = new global::DevExpress.XtraPdfViewer.PdfViewer();
			((System.ComponentModel.ISupportInitialize)this.SplitContainer1).BeginInit();
			this.SplitContainer1.Panel1.SuspendLayout();
			this.SplitContainer1.Panel2.SuspendLayout();
			this.SplitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtSubject.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.SplitContainer2).BeginInit();
			this.SplitContainer2.Panel1.SuspendLayout();
			this.SplitContainer2.Panel2.SuspendLayout();
			this.SplitContainer2.SuspendLayout();
			this.hEdit.SuspendLayout();
			this.SuspendLayout();
			//SplitContainer1
			//
			this.SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.SplitContainer1.IsSplitterFixed = true;
			this.SplitContainer1.Location = new System.Drawing.Point(0, 0);
			this.SplitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.SplitContainer1.Name = "SplitContainer1";
			this.SplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			//
			//SplitContainer1.Panel1
			//
			this.SplitContainer1.Panel1.Controls.Add(this.cboRecipient);
			this.SplitContainer1.Panel1.Controls.Add(this.txtSubject);
			this.SplitContainer1.Panel1.Controls.Add(this.cmdSendEmail);
			this.SplitContainer1.Panel1.Controls.Add(this.lblSubject);
			this.SplitContainer1.Panel1.Controls.Add(this.Label8);
			//
			//SplitContainer1.Panel2
			//
			this.SplitContainer1.Panel2.Controls.Add(this.SplitContainer2);
			this.SplitContainer1.Size = new System.Drawing.Size(985, 665);
			this.SplitContainer1.SplitterDistance = 104;
			this.SplitContainer1.SplitterWidth = 6;
			this.SplitContainer1.TabIndex = 0;
			//
			//cboRecipient
			//
			this.cboRecipient.FormattingEnabled = true;
			this.cboRecipient.Location = new System.Drawing.Point(91, 16);
			this.cboRecipient.Name = "cboRecipient";
			this.cboRecipient.Size = new System.Drawing.Size(776, 29);
			this.cboRecipient.TabIndex = 67;
			//
			//txtSubject
			//
			this.txtSubject.Location = new System.Drawing.Point(90, 54);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSubject.Properties.Appearance.Options.UseFont = true;
			this.txtSubject.Properties.Mask.BeepOnError = true;
			this.txtSubject.Properties.Mask.EditMask = "[^{#'\"?&}]*";
			this.txtSubject.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtSubject.Properties.NullValuePrompt = "Enter a subject here";
			this.txtSubject.Properties.NullValuePromptShowForEmptyValue = true;
			this.txtSubject.Size = new System.Drawing.Size(777, 28);
			this.txtSubject.TabIndex = 2;
			//
			//cmdSendEmail
			//
			this.cmdSendEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdSendEmail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.cmdSendEmail.Image = My.Resources.Resources.Email;
			this.cmdSendEmail.Location = new System.Drawing.Point(893, 10);
			this.cmdSendEmail.Name = "cmdSendEmail";
			this.cmdSendEmail.Size = new System.Drawing.Size(80, 79);
			this.cmdSendEmail.TabIndex = 3;
			this.cmdSendEmail.Text = "Send";
			this.cmdSendEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.cmdSendEmail.UseVisualStyleBackColor = true;
			//
			//lblSubject
			//
			this.lblSubject.AutoSize = true;
			this.lblSubject.Font = new System.Drawing.Font("Verdana", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubject.Location = new System.Drawing.Point(14, 58);
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Size = new System.Drawing.Size(64, 18);
			this.lblSubject.TabIndex = 66;
			this.lblSubject.Text = "Subject";
			//
			//Label8
			//
			this.Label8.AutoSize = true;
			this.Label8.Font = new System.Drawing.Font("Verdana", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label8.Location = new System.Drawing.Point(14, 19);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(67, 18);
			this.Label8.TabIndex = 65;
			this.Label8.Text = "Send To";
			//
			//SplitContainer2
			//
			this.SplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitContainer2.Location = new System.Drawing.Point(0, 0);
			this.SplitContainer2.Name = "SplitContainer2";
			//
			//SplitContainer2.Panel1
			//
			this.SplitContainer2.Panel1.Controls.Add(this.hEdit);
			//
			//SplitContainer2.Panel2
			//
			this.SplitContainer2.Panel2.Controls.Add(this.pdfThumbnail);
			this.SplitContainer2.Size = new System.Drawing.Size(985, 555);
			this.SplitContainer2.SplitterDistance = 611;
			this.SplitContainer2.TabIndex = 0;
			//
			//hEdit
			//
			this.hEdit.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.hEdit.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.hEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.hEdit.BackgroundImagePath = "";
			this.hEdit.BaseUrl = "";
			this.hEdit.BodyColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
			this.hEdit.BodyCSSClassName = null;
			this.hEdit.BodyHtml = "";
			this.hEdit.BodyStyle = "";
			this.hEdit.Charset = "unicode";
			this.hEdit.DefaultForeColor = System.Drawing.Color.Black;
			this.hEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.hEdit.DocumentCSSFilePath = "";
			this.hEdit.DocumentHtml = resources.GetString("hEdit.DocumentHtml");
			this.hEdit.DocumentTitle = "";
			this.hEdit.EditorContextMenuStrip = null;
			this.hEdit.HeaderStyleContent = "";
			this.hEdit.HeaderStyleContentElementID = "page_style";
			this.hEdit.HorizontalScroll = null;
			this.hEdit.Location = new global::System.Drawing.Point(0, 0);
			this.hEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.hEdit.Name = "hEdit";
			this.hEdit.Options.ConvertFileUrlsToLocalPaths = true;
			this.hEdit.Options.CustomDOCTYPE = null;
			this.hEdit.Options.DOCTYPEOverrideOptions = global::SpiceLogic.HtmlEditorControl.Domain.BOs.DocTypes.None;
			this.hEdit.Options.FooterTagNavigatorFont = null;
			this.hEdit.Options.FooterTagNavigatorTextColor = global::System.Drawing.Color.Teal;
			this.hEdit.Options.FTPSettingsForRemoteResources.Host = null;
			this.hEdit.Options.FTPSettingsForRemoteResources.Password = null;
			this.hEdit.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
			this.hEdit.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
			this.hEdit.Options.FTPSettingsForRemoteResources.UserName = null;
			this.hEdit.ScrollBarSetting = global::SpiceLogic.HtmlEditorControl.Domain.BOs.ScrollBarVisibility.Auto;
			this.hEdit.Size = new System.Drawing.Size(611, 555);
			this.hEdit.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
			this.hEdit.SpellCheckOptions.DictionaryFilePath = null;
			this.hEdit.SpellCheckOptions.UserDictionaryFilePath = "";
			this.hEdit.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
			this.hEdit.TabIndex = 0;
			this.hEdit.Toolbar1.Location = new global::System.Drawing.Point(0, 0);
			this.hEdit.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
			this.hEdit.Toolbar1.Padding = new System.Windows.Forms.Padding(0, 0, 162, 0);
			this.hEdit.Toolbar1.Size = new System.Drawing.Size(611, 29);
			this.hEdit.Toolbar1.TabIndex = 0;
			this.hEdit.Toolbar2.Location = new global::System.Drawing.Point(0, 29);
			this.hEdit.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
			this.hEdit.Toolbar2.Padding = new System.Windows.Forms.Padding(0, 0, 162, 0);
			this.hEdit.Toolbar2.Size = new System.Drawing.Size(611, 29);
			this.hEdit.Toolbar2.TabIndex = 0;
			this.hEdit.ToolbarContextMenuStrip = null;
			this.hEdit.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.hEdit.ToolbarFooter.Location = new global::System.Drawing.Point(0, 530);
			this.hEdit.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
			this.hEdit.ToolbarFooter.Padding = new System.Windows.Forms.Padding(0, 0, 162, 0);
			this.hEdit.ToolbarFooter.Size = new System.Drawing.Size(611, 25);
			this.hEdit.ToolbarFooter.TabIndex = 7;
			this.hEdit.VerticalScroll = null;
			this.hEdit.z__ignore = false;
			//
			//pdfThumbnail
			//
			this.pdfThumbnail.DetachStreamAfterLoadComplete = true;
			this.pdfThumbnail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pdfThumbnail.Location = new System.Drawing.Point(0, 0);
			this.pdfThumbnail.Margin = new System.Windows.Forms.Padding(1);
			this.pdfThumbnail.Name = "pdfThumbnail";
			this.pdfThumbnail.Size = new System.Drawing.Size(370, 555);
			this.pdfThumbnail.TabIndex = 0;
			this.pdfThumbnail.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToVisible;
			//
			//frmSendEmail
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(9f, 21f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.ClientSize = new System.Drawing.Size(985, 665);
			this.Controls.Add(this.SplitContainer1);
			this.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MinimizeBox = false;
			this.Name = "frmSendEmail";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "eMail";
			this.SplitContainer1.Panel1.ResumeLayout(false);
			this.SplitContainer1.Panel1.PerformLayout();
			this.SplitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.SplitContainer1).EndInit();
			this.SplitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.txtSubject.Properties).EndInit();
			this.SplitContainer2.Panel1.ResumeLayout(false);
			this.SplitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.SplitContainer2).EndInit();
			this.SplitContainer2.ResumeLayout(false);
			this.hEdit.ResumeLayout(false);
			this.hEdit.PerformLayout();
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.SplitContainer SplitContainer1;
		internal System.Windows.Forms.SplitContainer SplitContainer2;
		internal PdfViewer pdfThumbnail;
		private System.Windows.Forms.Button _cmdSendEmail;

		internal System.Windows.Forms.Button cmdSendEmail
		{
			get { return _cmdSendEmail; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = cmdSendEmail_Click;
				if (_cmdSendEmail != null)
				{
					_cmdSendEmail.Click -= eventHandler;
				}
				_cmdSendEmail = value;
				if (_cmdSendEmail != null)
				{
					_cmdSendEmail.Click += eventHandler;
				}
			}
		}

		internal System.Windows.Forms.Label lblSubject;
		internal System.Windows.Forms.Label Label8;
		internal TextEdit txtSubject;
		internal WinFormHtmlEditor hEdit;
		internal System.Windows.Forms.ComboBox cboRecipient;
		#endregion
	}
}
