/*
 * Holds one navigation entry tied to a tab page, with a parent link for building a tree and change
 * notifications for its image index and visibility. The setters raise PropertyChanged only when
 * the value actually changes. Two methods turn validity flags into image indices.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.XtraTab;

namespace ValmeDor.View
{
    public class NavTreeNode : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts at 5, the same index SetReportValid(true) sets.
        /// </summary>
        private int? _imageIndex = 5;
        private bool _visible = true;

        public NavTreeNode(string text, XtraTabPage page)
        {
            Text = text;
            TabPage = page;
        }

        /// <summary>
        /// Null when there is no parent or the parent has no Id.
        /// </summary>
        public int? ParentId => ParentNode?.Id;

        public int? Id { get; set; }
        public XtraTabPage TabPage { get; }
        public NavTreeNode ParentNode { get; set; }
        public string Text { get; set; }

        public int? ImageIndex
        {
            get => _imageIndex;
            set
            {
                // An equal value returns before raising the event, and null equal to null counts
                // as unchanged.
                if (value == _imageIndex)
                    return;
                _imageIndex = value;
                OnPropertyChanged(nameof(ImageIndex));
            }
        }

        public bool Visible
        {
            get => _visible;
            set
            {
                if (value == _visible)
                    return;
                _visible = value;
                OnPropertyChanged(nameof(Visible));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void SetInputValid(bool isInputValid)
        {
            // True gives 7 and false gives 8.
            ImageIndex = isInputValid ? 7 : 8;
        }

        public void SetReportValid(bool isInputValid)
        {
            // Writes the same ImageIndex as SetInputValid, so whichever runs last decides the
            // image.
            ImageIndex = isInputValid ? 5 : 0;
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call skips raising when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
