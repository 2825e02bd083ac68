/*
 * Defines a comment command for a Word document view. A shared abstract base binds commands to an
 * IWordDocumentViewModel. Delete Comment is enabled only while that view model reports
 * IsCommentSelected, and running it calls the view model's DeleteComment.
 */
using DevExpress.Mvvm;
using QuabeRa.Commands;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands
{
    public abstract class WordDocumentCommandBase : CommandControl<IWordDocumentViewModel>
    {
        public WordDocumentCommandBase(IWordDocumentViewModel source) : base(source)
        {

        }
    }
    public class DeleteCommentCommand : WordDocumentCommandBase
    {
        public DeleteCommentCommand(IWordDocumentViewModel video) : base(video)
        {

        }
        public override string SvgImageName
        {
            get { return "DeleteComment"; }
        }
        public override string Caption
        {
            get { return "DeleteComment"; }
        }
        public override bool CanExecute()
        {
            return this.Control.IsCommentSelected;
        }

        public override void Execute()
        {
            this.Control.DeleteComment();
        }
    }
}
