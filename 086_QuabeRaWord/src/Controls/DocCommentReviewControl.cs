/*
 * Rich-edit comment control subclass that adds nothing beyond the base constructor.
 */
using DevExpress.XtraRichEdit;

namespace QuabeRa.Word.Controls
{
    public class DocCommentReviewControl : RichEditCommentControl
    {
        public DocCommentReviewControl()
        :base ()
        {
        }
    }
}
