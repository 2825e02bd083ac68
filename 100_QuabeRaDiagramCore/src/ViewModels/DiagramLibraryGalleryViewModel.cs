/*
 * Shows diagram library objects stored through XPO, grouped by their Category. The constructor
 * registers the view model for SaveObjectEvent, loads the collection and fills Galleries with the
 * distinct categories. When SelectedGallery changes, GalleryItems is rebuilt with one toolbox item
 * per object in that category, with the object's Content converted to a bitmap. Saving any
 * DiagramLibraryObject triggers Refresh, and Dispose unregisters the listener.
 */
using System;
using System.Linq;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls.Diagrams.Extensions;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Library;
using QuabeRa.Utils.Events;
using DevExpress.Xpo;
using QuabeRa.Data;
using System.Xml.Serialization;
using QuabeRa.ModuleBase.Interfaces;

using System.Collections.ObjectModel;

namespace QuabeRa.Diagram.Core.ViewModels
{
	public class DiagramLibraryGalleryViewModel : GalleryViewModelBase, IEventListener<SaveObjectEvent>, IDisposable
	{
		#region Fields

		XPCollection<DiagramLibraryObject> libraryItems;

		#endregion

		#region Constructors

		public DiagramLibraryGalleryViewModel()
		{
			EventPublisher.RegisterListener(this);
			var session = DefaultConnectionManager.Instance.GetSession();
			libraryItems = new XPCollection<DiagramLibraryObject>(session, true);
			UpdateCategories();
		}

		#endregion

		#region Methods

		public void SetGallery(string gallery)
		{
			var custom = libraryItems.Where(c => c.Category == gallery);
			ObservableCollection<IToolboxItem> vectorItems = new ObservableCollection<IToolboxItem>();
			foreach (var item in custom)
			{
				BitmapImage bm = ImageConversionHelper.GetBitmapImage(item.Content);
				DiagramLibraryToolboxItem pi = new DiagramLibraryToolboxItem();
				// The Oid, stored as a string, is the item's only link back to its library object.
				pi.ImageId = item.Oid.ToString();
				pi.ToolImage.Source = bm;
				vectorItems.Add(pi);
			}
			GalleryItems = vectorItems;
		}

		public void Refresh()
		{
			// Reloading comes first so that the category rebuild and SetGallery both read fresh
			// data.
			libraryItems.Reload();
			UpdateCategories();
			SetGallery(SelectedGallery);
		}

		void UpdateCategories()
		{
			var items = libraryItems.Select(c => c.Category).Distinct();
			// After the first call the same collection instance is cleared and refilled rather
			// than replaced.
			if (Galleries == null)
			{
				Galleries = new ObservableCollection<string>();
			}
			else
			{
				Galleries.Clear();
			}
			foreach (var item in items)
			{
				Galleries.Add(item);
			}
		}

		/// <summary>
		/// Every notification passes through here, so a change reported for SelectedGallery reloads
		/// its items right after the base notification is raised.
		/// </summary>
		protected override void RaisePropertyChanged(string property)
		{
			base.RaisePropertyChanged(property);
			if (property == "SelectedGallery")
			{
				SetGallery(SelectedGallery);
			}
		}

		#endregion

		#region IEventListener implementation

		public void Handle(SaveObjectEvent message)
		{
			var obj = message.Object as DiagramLibraryObject;
			if (obj != null)
			{
				Refresh();
			}
		}

		public void Dispose()
		{
			EventPublisher.UnregisterListener(this);
		}

		#endregion
	}

}
