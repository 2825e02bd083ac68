using DevExpress.XtraRichEdit.Commands;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands {
	/// <summary>
	/// Command sharing the other commands' comment-selection gate, since CanExecute returns
	/// Control.IsCommentSelected. Unlike them, it overrides Caption but not SvgImageName.
	/// </summary>
	public class ShowAvailableCommentDocumentGroupCommand : WordDocumentCommandBase {
		public ShowAvailableCommentDocumentGroupCommand(IWordDocumentViewModel sheet)
			: base(sheet) {
		}
		public override string Caption {
			get { return ""; }
		}

		public override bool CanExecute() {
			return Control.IsCommentSelected;
		}

		public override void Execute() {
		}
	}
}
