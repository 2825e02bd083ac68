// Stand-in for DevExpress, which no registry serves: the comment an editor inserted.
using System;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public class CommentEditingEventArgs : EventArgs
    {
        public CommentEditingEventArgs(Comment comment)
        {
            Comment = comment;
        }

        public Comment Comment { get; }
    }
}
