/*
 * A picture-editor context menu that, on its load action, builds a PropertyTypeImageMenu filtered
 * by DbType, ModelType and UseVersion. It drops every editor queued through RemoveEditor, shows
 * the picker and, on OK with a real choice, writes the chosen type into the owner control's Tag
 * and pastes its image.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Core.Enums;

namespace QuabeRa.Model.Editors
{
    public class PropertyPictureMenu : PictureMenu
    {
        private PropertyTypeImageMenu imageMenu;
        /// <summary>
        /// Removals accumulate across menu openings and are reapplied to each new picker.
        /// </summary>
        private List<PropertyEditorType> removeEditors = new List<PropertyEditorType>();
        public PropertyPictureMenu(IPictureMenu menuControl)
            : base(menuControl)
        {
            UseVersion = true;
        }

        public ModelType ModelType { get; set; }
        public Type DbType { get; set; }
        public bool UseVersion { get; set; }

        public void RemoveEditor(PropertyEditorType editor) { removeEditors.Add(editor); }

        protected override void OnClickedLoad(object sender, EventArgs e)
        {
            // A new picker is built on every load, so the filters reflect the property values at
            // that moment.
            imageMenu = new PropertyTypeImageMenu(DbType, ModelType);
            imageMenu.SetImages(UseVersion);
            foreach (var prop in removeEditors)
            {
                imageMenu.RemoveEditor(prop);
            }
            if (imageMenu.ShowMenu() == DialogResult.OK)
            {
                // Unknown is treated as no selection, leaving Tag and image untouched.
                if (imageMenu.GetSelectedEditor() != PropertyEditorType.Unknown)
                {
                    MenuControl.OwnerControl.Tag = imageMenu.GetSelectedEditor();
                    PasteImage(imageMenu.GetSelectedImage());
                }
            }
        }
    }
}
