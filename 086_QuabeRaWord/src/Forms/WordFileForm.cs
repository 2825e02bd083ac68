/*
 * A ribbon form that wraps a rich-text editor. It exposes the editor's RTF content and lets
 * callers append RTF, show field codes and reveal the variables group. Ribbon buttons export the
 * editor to PDF, start a screen capture, insert a document variable or close the form. The
 * constructor binds the spelling and screenshot services to controls created by the designer code,
 * and re-enables the capture button when a capture is cancelled.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Word.Helper;
using QuabeRa.Word.Services;
using Spelling = QuabeRa.Word.Services.SpellingService;

namespace QuabeRa.Word.Forms {
	public partial class WordFileForm : RibbonForm {
		public WordFileForm() {
			InitializeComponent();
			FormHelper.SetIcon(this);
			// Must come after InitializeComponent, because spellChecker and richEditControl are
			// created there and would still be null before it runs.
			spellingService = new Spelling(spellChecker);
			screenShotService = new ScreenShotService(richEditControl);
			screenShotService.ScreenShotCancelledClick += new System.EventHandler(ScreenShotService_ScreenShotCancelledClick);
		}

		public RichEditControl Control => richEditControl;

		/// <summary>
		/// Setting this replaces the whole document with the given RTF, whereas AppendText adds RTF
		/// after the existing content.
		/// </summary>
		public string RichText {
			get => richEditControl.RtfText;
			set => richEditControl.RtfText = value;
		}

		public void ShowFields() => new ShowAllFieldCodesCommand(richEditControl).Execute();

		public void AppendText(string rtfText) => richEditControl.Document.AppendRtfText(rtfText);

		private void iPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			using (XtraSaveFileDialog desContrato = new XtraSaveFileDialog()) {
				desContrato.StartPosition = FormStartPosition.CenterParent;
				desContrato.Filter = "Pdf File|*.pdf";
				// The PDF is written only when the user confirms the dialog, so cancelling creates
				// no file.
				if(desContrato.ShowDialog() == DialogResult.OK) {
					richEditControl.ExportToPdf(desContrato.FileName);
				}
			}
		}
		public void ShowVariableGroup() {
			mailingsRibbonPage1.Visible = true;
			groupVariables.Visible = true;
		}

		private void iCaptureImage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			screenShotService.Start();
		}

		private void ScreenShotService_ScreenShotCancelledClick(object sender, EventArgs e) {
			iCaptureImage.Enabled = true;
		}

		private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			this.Close();
		}

		private void iAddVariable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			DocFieldHelper.AddDocVariable(richEditControl);
		}

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
