/*
 * View model for a video document that works on its attached object as a VideoObject. When the
 * object is attached, its Content becomes the bound Source and its IsEditable flag is copied. Open
 * shows a VideoDialog or a VideoUrlDialog, chosen by the parent's IsViewer flag, and on OK writes
 * the new URL to both the object and Source. Delete asks for confirmation first, and NeedSave
 * reports pending changes only for a writable document that has a URL.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.Diagram.Documents.Controls;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;

namespace QuabeRa.Diagram.Documents.ViewModels
{
    public class VideoModuleViewModel : DocumentBaseViewModel, IVideoModuleViewModel
    {
        #region Fields
        private string source;
        private bool isEditable = false;
        #endregion

        /// <summary>
        /// Holds the underlying object typed as a VideoObject
        /// </summary>
        private VideoObject videoObject
        {
            // The cast throws if the attached object is not a VideoObject.
            get { return (VideoObject)ViewModelObject; }
        }

        public string Source
        {
            get { return source; }
            set
            {
                source = value;
                RaisePropertyChanged(nameof(Source));
            }
        }

        private IMainViewModel mainViewModel => ParentViewModel as IMainViewModel;

        /// <summary>
        /// Is the video Editable ?
        /// </summary>
        public bool IsEditable => isEditable;

        #region Properties
        /// <summary>
        /// Does the current document require a save in the underlying Storage.
        /// </summary>
        public override bool NeedSave
        {
            get
            {
                if (ReadOnly)
                {
                    return false;
                }

                // An empty URL never needs saving, even when other fields changed; with a URL the
                // session decides whether the object has changes to store.
                return string.IsNullOrEmpty(videoObject.Content) ? false : Session.IsObjectToSave(ViewModelObject);
            }
        }
        #endregion

        public VideoModuleViewModel()
        {
        }

        public VideoModuleViewModel(IModuleViewModelObject viewModelObject) : base(viewModelObject)
        {
        }

        #region Commands
        public override void Delete()
        {
            // Only a Yes answer reaches the base delete; No leaves the document untouched.
            if( XtraMessageBox.Show("Would you like to delete the current video?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                base.Delete();
            }
        }
        #endregion

        #region Overrides       
        protected override void OnViewModelObjectAttached()
        {
            // An empty Content leaves Source at its previous value.
            if (!string.IsNullOrEmpty(videoObject.Content))
            {
                Source = videoObject.Content;
            }

            isEditable = videoObject.IsEditable;
        }
        #endregion

        public virtual void Open()
        {
            // In viewer mode only the URL can be changed; the other dialog also edits the
            // IsEditable flag.
            if(mainViewModel.IsViewer)
            {
                VideoDialog videoDlg = new VideoDialog();
                videoDlg.Url = videoObject.Content;

                // Cancelling leaves both the object and Source unchanged.
                if(ShowDialog(videoDlg) == DialogResult.OK)
                {
                    videoObject.Content = videoDlg.Url;
                    Source = videoDlg.Url;
                }
            }
            else
            {
                VideoUrlDialog videoDlg = new VideoUrlDialog();
                videoDlg.Url = videoObject.Content;
                videoDlg.IsEditable = videoObject.IsEditable;

                if (ShowDialog(videoDlg) == DialogResult.OK)
                {
                    videoObject.IsEditable = videoDlg.IsEditable;
                    videoObject.Content = videoDlg.Url;
                    Source = videoDlg.Url;
                }
            }
        }

        protected override System.Type GetObjectType()
        {
            return typeof(VideoObject);
        }
    }
}
