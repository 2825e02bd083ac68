/*
 * A diagram node view model for an editor. Its Editor, Name and EditorId properties raise
 * PropertyChanged only when the new value differs from the old one.
 */
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using QuabeRa.Model.Interfaces;

namespace QuabeRa.Model.Models
{
    public class EditorModel : NodeViewModelBase, IEditorModel
    {
        private string editor;
        public string Editor
        {
            get { return editor; }
            set
            {
                if (editor != value)
                {
                    editor = value;
                    OnPropertyChanged(nameof(Editor));
                }
            }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set
            {
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        private string editorId;
        public string EditorId
        {
            get { return editorId; }
            set
            {
                if (editorId != value)
                {
                    editorId = value;
                    OnPropertyChanged(nameof(EditorId));
                }
            }
        }
        #region IMyModel Members

        /// <summary>
        /// Reads as 1 for every editor node, whatever was assigned.
        /// </summary>
        public int ZIndex
        {
            get { return 1; }
            set { _ZIndex = value; }
        }
        int _ZIndex = 1;
        #endregion

        #region IMyModel Members

        /// <summary>
        /// The IEditorModel view of Position forwards to the node's base Position. Moving the node
        /// through the interface or through the diagram therefore changes the same point.
        /// </summary>
        System.Windows.Point IEditorModel.Position
        {
            get { return base.Position; }
            set { base.Position = value; }
        }

        #endregion
    }
}
