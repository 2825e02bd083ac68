/*
 * Base view model for toolbox galleries that holds a caption and an observable collection of
 * toolbox items and raises PropertyChanged when either property is assigned. Adding or removing
 * items is reported by the collection itself, not by this class.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using QuabeRa.Model.Interfaces;

namespace QuabeRa.Model.ViewModels
{
    public abstract class GalleryViewModelBase : IGalleryViewModel, INotifyPropertyChanged
    {
        public string caption;
        private ObservableCollection<IToolboxItem> galleryItems;

        public event PropertyChangedEventHandler PropertyChanged;


        public GalleryViewModelBase()
        {
            this.GalleryItems = new ObservableCollection<IToolboxItem>();
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; RaisePropertyChanged("Caption"); }
        }

        public ObservableCollection<IToolboxItem> GalleryItems
        {
            get { return galleryItems; }
            protected set { galleryItems = value; RaisePropertyChanged("GalleryItems"); }
        }

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        protected virtual void RaisePropertyChanged(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
