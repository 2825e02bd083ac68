/*
 * Fills one PropertyMenuForm with a PropertyItem for each allowed editor type and shows it as a
 * modal picker. SetImages walks every EditorCategory and, for each, scans every
 * PropertyEditorType, filtering by version access or ComponentAccess, by the column type given in
 * the constructor and by model type. Matching items are added sorted by name within each category.
 * Callers then remove editors, call ShowMenu and read the selection back.
 */
using DevExpress.Utils.Svg;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Model.BusinessObjects;
using QuabeRa.Model.Forms;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Model.Editors
{
    public class PropertyTypeImageMenu
    {
        protected Type dbType;
        protected ModelType modelType;
        /// <summary>
        /// One form per instance; everything SetImages adds and RemoveEditor removes is applied to
        /// this same form.
        /// </summary>
        protected PropertyMenuForm menu = new PropertyMenuForm();
        public PropertyTypeImageMenu() { }
        public PropertyTypeImageMenu(Type type, ModelType modelType)
        {
            dbType = type;
            this.modelType = modelType;
        }

        public void RemoveEditor(PropertyEditorType type)
        {
            menu.RemovePropertyEditor(type);
        }
        public void SetImages(bool UseVersions = true)
        {
            // Categories form the outer loop, so items are added category by category in enum
            // order.
            foreach (EditorCategory item in Enum.GetValues(typeof(EditorCategory)))
            {
                string category = item.GetDescription();

                List<PropertyItem> items = new List<PropertyItem>();

                foreach (PropertyEditorType property in Enum.GetValues(typeof(PropertyEditorType)))
                {
                    // With versions on, Unknown is skipped, and if an IVersion is registered, only
                    // types it grants access to remain.
                    if (UseVersions)
                    {
                        IVersion version = TypeRepository.GetItem<IVersion>();
                        if (property == PropertyEditorType.Unknown)
                            continue;
                        if (version != null && !TypeRepository.GetItem<IVersion>().HasAccess(property))
                            continue;
                    }
                    else if (!property.HasAttribute<ComponentAccessAttribute>())
                        continue;

                    var categoryAttr = property.GetAttribute<PropertyCategoryAttribute>();
                    if (categoryAttr != null)
                    {
                        // A bool editor accepts bool or byte columns, and any other editor needs
                        // an exact type match; a byte column keeps a bool editor, while an int
                        // column drops a string editor.
                        if (dbType != null)
                        {
                            var typeAttr = property.GetAttribute<PropertyTypeAttribute>();
                            if (typeAttr == null)
                                continue;
                            if (typeAttr.EditorType == typeof(bool))
                            {
                                if (dbType != typeof(bool) && dbType != typeof(byte))
                                    continue;
                            }
                            else if (dbType != typeAttr.EditorType)
                                continue;
                        }
                        // Keeps only types whose model-type attribute grants access for this
                        // modelType.
                        if (property.GetAttribute<PropertyModelTypeAttribute>().VersionAccess(modelType))
                        {
                            // The type is placed under a category by comparing the category
                            // descriptions.
                            if (categoryAttr.Category.GetDescription() == item.GetDescription())
                            {
                                PropertyItem itemType = new PropertyItem();
                                itemType.Name = property.GetDescription();
                                itemType.Image = GetImage(categoryAttr.ImageName);
                                itemType.Category = category;
                                itemType.EditorType = property;
                                items.Add(itemType);
                            }
                        }
                    }
                }
                foreach (var mitem in items.OrderBy(c => c.Name).ToList())
                {
                    menu.AddPropertyEditor(mitem);
                }

            }
        }
        protected Image GetImage(string name)
        {
            return Helper.EditorHelper.GetEditorImage(name);
        }
        protected SvgImage GetSvgImage(string name)
        {
            return Helper.EditorHelper.GetSvgEditorImage(name);
        }

        public PropertyEditorType GetSelectedEditor()
        {
            return menu.SelectedEditor;
        }
        public Image GetSelectedImage()
        {
            return menu.SelectedImage;
        }
        public DialogResult ShowMenu()
        {
            return menu.ShowDialog();
        }
    }
}
