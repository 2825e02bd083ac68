/*
 * Command that adds Website content through AddContent on Control. It uses the image name Browser
 * with the caption Website, and is gated by Control.IsCommentSelected.
 */
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands {
	public class AddWebsiteCommand : WordDocumentCommandBase {
		public AddWebsiteCommand(IWordDocumentViewModel sheet)
			: base(sheet) {
		}

		public override string SvgImageName {
			get { return "Browser"; }
		}
		public override string Caption {
			get { return "Website"; }
		}
		public override bool CanExecute() {
			return Control.IsCommentSelected;
		}

		public override void Execute() {
			((IDocumentModuleViewModel) Control).AddContent(ContentTypeEnum.Website);
		}
	}
}
