/*
 * Gallery offering the fixed form types Table and Schema as toolbox items, each captioned with its
 * enum description and drawn with GalleryHelper's geometry for that type.
 */
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Core.Enums;
using QuabeRa.Model.Helper;
using QuabeRa.Model.ToolBox;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Model.ViewModels
{
    public class RestFormGalleryViewModel : GalleryViewModelBase
    {
        public RestFormGalleryViewModel()
        {
            // InitializeGallery is virtual, so an override in a subclass runs here, before that
            // subclass's constructor body.
            InitializeGallery();
        }

        protected virtual void InitializeGallery()
        {
            List<FormToolboxItem> items = new List<FormToolboxItem>();
            items.Add(GetToolboxItem(FormObjectType.Table));
            items.Add(GetToolboxItem(FormObjectType.Schema));
            AddItemsToGallery(items);
        }

        protected FormToolboxItem GetToolboxItem(FormObjectType form)
        {
            return new FormToolboxItem
            {
                FormType = form.ToString(),
                Caption = form.GetDescription(),
                Geometry = GalleryHelper.GetFormGeometry(form)
            };
        }

        protected void AddItemsToGallery(List<FormToolboxItem> items)
        {
            // Sorting by caption applies only within this batch; the items are appended after
            // whatever GalleryItems already holds.
            foreach (var item in items.OrderBy(c => c.Caption))
            {
                GalleryItems.Add(item);
            }
        }
    }
}
