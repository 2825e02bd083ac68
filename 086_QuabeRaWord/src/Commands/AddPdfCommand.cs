/*
 * Command that adds Pdf content through AddContent on Control cast to IDocumentModuleViewModel. It
 * is enabled only when Control.IsCommentSelected is true.
 */
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands {
	public class AddPdfCommand : WordDocumentCommandBase {
		public AddPdfCommand(IWordDocumentViewModel sheet)
			: base(sheet) {
		}

		public override string SvgImageName {
			get { return "Pdf"; }
		}
		public override string Caption {
			get { return "Pdf"; }
		}
		public override bool CanExecute() {
			return Control.IsCommentSelected;
		}

		public override void Execute() {
			((IDocumentModuleViewModel) Control).AddContent(ContentTypeEnum.Pdf);
		}
	}
}
