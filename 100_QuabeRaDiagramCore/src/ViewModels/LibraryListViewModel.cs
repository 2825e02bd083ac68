/*
 * Manages a persisted library of images grouped by category string, stored in an XPO collection
 * taken from the base list view model. Items are added from picked files, edited in an image
 * editor, recategorized or removed, and each change is saved or committed through the collection's
 * session. After an add or an edit, a SaveObjectEvent is published when an event publisher is
 * registered. A category can be exported to a separate library file by cloning its items into a
 * new session.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Diagram.Core.Forms;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Controls;
using QuabeRa.ModuleBase.ViewModels;
using System.Windows.Forms;
using QuabeRa.Utils;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Helper;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace QuabeRa.Diagram.Core.ViewModels
{
    public class LibraryListViewModel : DocumentListBaseViewModel<DiagramLibraryObject>, ILibraryListViewModel
    {
        public LibraryListViewModel() : base()
        {
        }

        /// <summary>
        /// Assumes the base class stores its objects as an XPCollection; the cast throws otherwise.
        /// </summary>
        private XPCollection<DiagramLibraryObject> library => (XPCollection<DiagramLibraryObject>)ViewModelObjects;

        public DiagramLibraryObject[] Library => library.ToArray();

        public string SelectedCategory { get; set; } = null;

        public bool IsCategorySelected()
        {
            return !String.IsNullOrEmpty(SelectedCategory);
        }

        /// <summary>
        /// Categories are not stored separately but computed from the distinct Category values of
        /// the current items, so a category exists only while it has at least one image.
        /// </summary>
        public string[] Categories { get => library.Select(c => c.Category).Distinct().ToArray(); }

        /// <summary>
        /// Lets the user pick image files and adds them to the selected category.
        /// </summary>
        public void AddItem()
        {
            if(IsCategorySelected())  AddItem(SelectedCategory);
        }

        /// <summary>
        /// Every selected file is read completely into a new library object's Content under the
        /// given category. The collection is saved and the UnitOfWork committed once, after all
        /// files.
        /// </summary>
        public void AddItem(string category)
        {
            var dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Multiselect = true;
            dialog.Filter = "JPG Files|*.jpeg;*.jpg|PNG Files|*.png|GIF Files|*.gif";
            if (dialog.ShowDialog() == DialogResult.OK && dialog.FileNames.Count() > 0)
            {
                DiagramLibraryObject output = null;
                foreach (var file in dialog.FileNames)
                {
                    var fileInfo = new System.IO.FileInfo(file);
                    using (var fileStream = fileInfo.Open(System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        output = new DiagramLibraryObject(library.Session);
                        output.Category = category;
                        var br = new System.IO.BinaryReader(fileStream);
                        // Reads the whole file in one call, using its length cast to int as the
                        // byte count.
                        output.Content = br.ReadBytes((int)fileStream.Length);
                        library.Add(output);
                    }

                }
                library.Session.Save(library);
                ((UnitOfWork)library.Session).CommitChanges();
                if(TypeRepository.IsMapped<IEventPublisher>())
                {
                    // Only the last object created in the loop is passed to the event.
                    TypeRepository.GetItem<IEventPublisher>().PublishEvent(new SaveObjectEvent(output));
                }
            }
        }

        public void RemoveItem()
        {
            if(XtraMessageBox.Show("Would you like to remove the selected image?","Delete Confirmation",MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // Assumes SelectedItem is a DiagramLibraryObject; the cast throws for any other
                // type.
                var oid = ((DiagramLibraryObject)SelectedItem).Id;
                RemoveItem(oid);
            }
        }

        /// <summary>
        /// An unknown id does nothing. A match is removed from the collection, deleted and saved.
        /// </summary>
        public void RemoveItem(string id)
        {
            var i = library.Where(c => c.Id == id).FirstOrDefault();
            if(i != null)
            {
                library.Remove(i);
                i.Delete();
                Save();
            }
        }

        public void EditItem()
        {
            if(IsItemSelected)
            {
                var i = (SelectedItem as DiagramLibraryObject);
                if (i == null) return;
                // The category dialog opens prefilled with the current value. A cancelled or
                // unchanged answer leaves the item untouched.
                var category = GetCategory(i.Category);
                if (String.IsNullOrEmpty(category) || category == i.Category) return;
                i.Category = category;
                i.Save();
                Save();
            }
        }

        public void AddLibraryObject(string id)
        {
            // The id is parsed as a Guid, so a string that is not in GUID format makes the
            // constructor throw FormatException before any lookup.
            var criteria = new BinaryOperator("Oid", new Guid(id));
            var layer = library.Session.FindObject<DiagramLibraryObject>(criteria);
            library.Add(layer);
        }

        public DiagramLibraryObject[] Projects => library.ToArray();

        public string[] ProjectCategories
        {
            get => library.Select(c => c.Category).Distinct().ToArray();
        }

        private object selectedItem;

        public object SelectedItem
        {
            get => selectedItem;
            set
            {
                // Notification fires only when a different reference is assigned.
                if (selectedItem != value)
                {
                    selectedItem = value;
                    RaisePropertyChanged("SelectedItem");
                }
            }
        }

        public bool IsItemSelected
        {
            get => SelectedItem != null;
        }

        public void Open()
        {
            if (SelectedItem != null)
            {
                var obj = (DiagramLibraryObject)SelectedItem;
                if (obj == null) return;
                using (ImageEditorForm f = new ImageEditorForm())
                {
                    // Content bytes are turned into a bitmap for editing and encoded back to bytes
                    // only when the editor returns OK.
                    f.Image = obj.Content.ToBitmapImage();
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        obj.Content = f.Image.ToByteArray();
                        obj.Save();
                        obj.Session.CommitTransaction();
                        if(TypeRepository.IsMapped<IEventPublisher>())
                        {
                            var evt = new SaveObjectEvent(obj);
                            TypeRepository.GetItem<IEventPublisher>().PublishEvent(evt);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A new category comes into existence only by adding images to it, so cancelling the file
        /// dialog creates nothing.
        /// </summary>
        public void NewCategory()
        {
            var category = GetCategory();
            if (String.IsNullOrEmpty(category)) return;
            AddItem(category);
        }

        public void DeleteCategory()
        {
            if(IsCategorySelected() && (XtraMessageBox.Show("Would you like to remove all images for this category?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes))
            {
                // The list is copied with ToList first because RemoveItem modifies the collection
                // during the loop.
                foreach(var item in library.Where(c => c.Category == SelectedCategory).ToList())
                {
                    RemoveItem(item.Id);
                    item.Delete();
                }
                Save();
            }
        }

        public void SaveAs()
        {
            // Export is skipped for the "All Items" selection. Otherwise, only items of the
            // selected category are cloned into a session opened on the chosen .lib file and
            // committed there.
            if (SelectedCategory != "All Items")
            {
                using (var dialog = new SaveFileDialog())
                {
                    dialog.Filter = "Library Files|*.lib";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        using (var session = ConnectionHelper.GetSession(dialog.FileName, true, ""))
                        {
                            CloneHelper helper = new CloneHelper(session);
                            foreach (var obj in library.Where(c => c.Category == SelectedCategory))
                            {
                                if (obj != null)
                                {
                                    var clone = helper.Clone(obj, true, true) as DiagramLibraryObject;
                                    clone.Save();
                                }
                            }
                            session.CommitTransaction();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Returns String.Empty on cancel, and every caller treats an empty result as cancellation.
        /// </summary>
        protected virtual string GetCategory(string category = "")
        {
            var dialog = new LibraryCategoryDialog();
            dialog.Category = category;
            if (this.ShowDialog(dialog) == DialogResult.OK)
            {
                return dialog.Category;
            }
            return String.Empty;
        }

    }
}
