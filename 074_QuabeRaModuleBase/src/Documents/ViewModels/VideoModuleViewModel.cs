/*
 * View model for a video document. It wraps a VideoObject, mirrors its Content URL into the
 * bindable Source, and lets the user rename it, delete it, or change the URL. When an object is
 * attached, Source and isEditable are copied from it. Open picks a dialog based on whether the
 * main view model is a viewer: viewers get a plain URL dialog, and other users can also change the
 * editable flag. NeedSave reports unsaved changes only when the view is not read-only and the
 * video has content.
 */
using DevExpress.Mvvm;
using DevExpress.XtraEditors;
using System;
using System.Windows;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;

namespace QuabeRa.ModuleBase.Documents.ViewModels
{
    public class VideoModuleViewModel : DocumentBaseViewModel, IVideoModuleViewModel
	{
		#region Variables
		private String source;
        private bool isEditable;
        #endregion Variables

        #region Constructor
        public VideoModuleViewModel()
        {
        }

        public VideoModuleViewModel(IModuleObject viewModelObject)
            : base(viewModelObject)
        {
		}
        #endregion Constructor

        #region Private Properties
        private VideoObject videoObject
        {
            // Throws InvalidCastException if the attached object is not a VideoObject.
            // GetObjectType reports VideoObject as the expected type.
            get { return (VideoObject)ViewModelObject; }
        }

        private IMainViewModel mainViewModel
        {
            get { return ParentViewModel as IMainViewModel; }
        }
        #endregion Private Properties

        #region Public Properties
        public String Source
        {
            get { return source;}
            set
            {
                source = value;
                RaisePropertyChanged("Source");
            }
        }

        public bool IsEditable
        {
            // A snapshot taken at attach time. When Open changes videoObject.IsEditable, this
            // keeps the earlier value until an object is attached again.
            get { return isEditable; }
        }
        #endregion Public Properties

        #region Public Functions
        public override bool Edit()
        {
            // Changes the name and description only in memory. The return value tells the caller
            // whether OK was chosen; nothing is saved here.
            using (ModuleNameControl control = new ModuleNameControl())
            {
                control.ModuleName = videoObject.Name;
                control.ModuleDescription = videoObject.Description;
                if (ShowDialog(control) == DialogResult.OK)
                {
                    videoObject.Name = control.ModuleName;
                    videoObject.Description = control.ModuleDescription;
                    return true;
                }
            }
            return false;
        }

        public override bool NeedSave
        {
            get
            {
                // For example, a video with empty Content returns false even if its name was
                // edited.
                if (ReadOnly)
                    return false;

                if (String.IsNullOrEmpty(videoObject.Content))
                    return false;

                return ViewModelObject.HasChanges();
            }
        }

        public override void Delete()
        {
            // Only a Yes answer deletes; No leaves the video untouched.
            DialogResult result = XtraMessageBox.Show("Would you like to delete the current video?", "Delete Confirmation", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                base.Delete();
            }
        }

        protected override void OnViewModelObjectAttached()
        {
            // Empty content leaves Source at its previous value instead of clearing it.
            if (!String.IsNullOrEmpty(videoObject.Content))
                Source = videoObject.Content;

            isEditable = videoObject.IsEditable;
        }

        public virtual void Open()
        {
            // mainViewModel is null when the parent is not an IMainViewModel, which makes this
            // line throw.
            if (mainViewModel.IsViewer)
            {
                UrlEditDialog dialog = new UrlEditDialog();
                dialog.Url = videoObject.Content;
                if (ShowDialog(dialog) == DialogResult.OK)
                {
                    // Each branch updates Content and Source together on OK, so the player and the
                    // stored URL stay the same.
                    videoObject.Content = dialog.Url;
                    Source = dialog.Url;
                }
            }
            else
            {
                VideoUrlDialog dialog = new VideoUrlDialog();
                dialog.Url = videoObject.Content;
                dialog.IsEditable = videoObject.IsEditable;
                if (ShowDialog(dialog) == DialogResult.OK)
                {
                    videoObject.IsEditable = dialog.IsEditable;
                    videoObject.Content = dialog.Url;
                    Source = dialog.Url;
                }
            }
        }
        #endregion Public Functions

        #region Protected Functions

        protected override Type GetObjectType()
        {
            return typeof(VideoObject);
        }
        #endregion Protected Functions
    }
}
