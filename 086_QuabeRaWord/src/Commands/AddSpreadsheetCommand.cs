/*
 * Command that adds Spreadsheet content through AddContent on Control cast to
 * IDocumentModuleViewModel. Like every add command here, it can run only while
 * Control.IsCommentSelected is true.
 */
using QuabeRa.Capture;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Word.Interfaces;
using QuabeRa.Word.Variables;

namespace QuabeRa.Word.Commands {
	public class AddSpreadsheetCommand : WordDocumentCommandBase {
		public AddSpreadsheetCommand(IWordDocumentViewModel sheet)
			: base(sheet) {
		}

		public override string SvgImageName {
			get { return "Spreadsheet"; }
		}
		public override string Caption {
			get { return "Spreadsheet"; }
		}
		public override bool CanExecute() {
			return Control.IsCommentSelected;
		}

		public override void Execute() {
			((IDocumentModuleViewModel) Control).AddContent(ContentTypeEnum.Spreadsheet);
		}
	}
}
