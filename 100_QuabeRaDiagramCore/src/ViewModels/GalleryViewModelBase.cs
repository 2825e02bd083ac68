/*
 * Abstract base for gallery view models: holds gallery names, the items shown for a gallery and
 * the selected gallery name, and tells bound views when these change. The constructor sets both
 * collections to empty instances, so they are not null after construction. Only GalleryItems and
 * SelectedGallery raise PropertyChanged; replacing Galleries does not.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.ViewModels
{
    public abstract class GalleryViewModelBase : IGallery, INotifyPropertyChanged
    {
        public GalleryViewModelBase()
        {
            Galleries = new ObservableCollection<string>();
            GalleryItems = new ObservableCollection<IToolboxItem>();
        }

        public ObservableCollection<string> Galleries { get; protected set; }

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;


        private ObservableCollection<IToolboxItem> galleryItems;

        /// <summary>
        /// Gets or Sets Gallery Items
        /// </summary>
        public ObservableCollection<IToolboxItem> GalleryItems
        {
            get { return galleryItems; }
            protected set
            {
                galleryItems = value;
                // Raised on every assignment, even when the same collection is set again.
                RaisePropertyChanged("GalleryItems");
            }
        }

        private string selectedGallery;

        /// <summary>
        /// Gets or Sets Selected Gallery
        /// </summary>
        public string SelectedGallery
        {
            get { return selectedGallery; }
            set
            {
                // Strings compare by value, so assigning an equal name raises no event.
                if (selectedGallery != value)
                {
                    selectedGallery = value;
                    RaisePropertyChanged("SelectedGallery");
                }
            }
        }




        #region Protected Members

        protected virtual void RaisePropertyChanged(string property)
        {
            // With no handler attached, nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        #endregion
        #endregion
    }
}
