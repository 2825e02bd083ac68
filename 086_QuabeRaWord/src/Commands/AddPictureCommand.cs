/*
 * Command that adds Picture content via AddContent on Control. It uses the image name Image with
 * the caption Picture, and is gated by Control.IsCommentSelected.
 */
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands {
	public class AddPictureCommand : WordDocumentCommandBase {
		public AddPictureCommand(IWordDocumentViewModel sheet)
			: base(sheet) {
		}

		public override string SvgImageName {
			get { return "Image"; }
		}
		public override string Caption {
			get { return "Picture"; }
		}
		public override bool CanExecute() {
			return Control.IsCommentSelected;
		}

		public override void Execute() {
			((IDocumentModuleViewModel) Control).AddContent(ContentTypeEnum.Picture);
		}
	}
}
