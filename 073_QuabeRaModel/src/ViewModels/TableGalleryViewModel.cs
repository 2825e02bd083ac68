/*
 * Gallery listing the tables of one database schema as toolbox items, sorted by table name and all
 * drawn with the Table form geometry.
 */
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Api.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Model.Helper;
using QuabeRa.Model.ToolBox;

namespace QuabeRa.Model.ViewModels
{
    public class TableGalleryViewModel : GalleryViewModelBase
    {
        public TableGalleryViewModel() { }

        public void Clear()
        {
            GalleryItems.Clear();
        }

        public void InitializeGallery(string schema)
        {
            // Clears first, so a null or empty schema, or a null table list, leaves the gallery
            // empty.
            GalleryItems.Clear();
            if (string.IsNullOrEmpty(schema)) return;
            IList<DatabaseTable> items = DatabaseTable.GetTables(schema);
            if (items != null)
            {
                foreach (var item in items.OrderBy(c => c.Name))
                {
                    GalleryItems.Add(GetToolboxItem(item));
                }
            }
        }

        /// <summary>
        /// Linear search that returns the first item whose table name matches, or null; each item
        /// is cast to TableToolboxItem, so any other item type in the collection throws.
        /// </summary>
        public DatabaseTable GetTable(string name)
        {
            foreach (TableToolboxItem item in GalleryItems)
            {
                if (item.Table.Name == name) return item.Table;
            }
            return null;
        }

        protected TableToolboxItem GetToolboxItem(DatabaseTable form)
        {
            return new TableToolboxItem
            {
                Caption = form.Name,
                Table = form,
                Geometry = GalleryHelper.GetFormGeometry(FormObjectType.Table)
            };
        }
    }
}
