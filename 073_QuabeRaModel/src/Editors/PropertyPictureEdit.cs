/*
 * A picture editor that stores the chosen PropertyEditorType in its Tag and shows that editor's
 * icon as its image. The Menu property builds one PropertyPictureMenu on first use and copies
 * ModelType, DBType and UseVersion into it on every access, so these should be set before the menu
 * opens. A left double-click inside the image fires the fifth item of that menu. The picker then
 * writes the chosen type into Tag and pastes its image, and EditValueChanged refreshes the tooltip
 * from the Tag's description.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Enums;
using QuabeRa.Model.Helper;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Model.Editors
{
    [ToolboxItem(false)]
    public class PropertyPictureEdit : PictureEdit
    {
        private PropertyPictureMenu menu;
        private ToolTipController toolTip;
        /// <summary>
        /// Set only by Disable and never cleared; while true, double-clicks do nothing and the
        /// context menu stays hidden.
        /// </summary>
        private bool _Disable;
        public void Disable()
        {
            _Disable = true;
            Properties.ShowMenu = false;
        }
        public PropertyPictureEdit()
        {
            toolTip = new ToolTipController();
            toolTip.Appearance.BackColor = Color.LightBlue;
            toolTip.Rounded = true;
            this.ToolTipController = toolTip;

            // Tag starts as Unknown so the casts in EditValueChanged and EditorType work before
            // any editor has been chosen.
            Tag = PropertyEditorType.Unknown;
            Properties.NullText = "Double Click To Add Editor";
            this.EditValueChanged += PropertyPictureEdit_EditValueChanged;
        }

        private void PropertyPictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            var editorType = (PropertyEditorType)Tag;
            ToolTip = editorType.GetDescription();
        }

        public ModelType ModelType { get; set; }
        public Type DBType { get; set; }
        public bool UseVersion { get; set; }

        public PropertyEditorType EditorType
        {
            get
            {
                // Any Tag that is not a PropertyEditorType is reset to Unknown, so the cast below
                // cannot fail on it.
                if (Tag.GetType() != typeof(PropertyEditorType))
                    Tag = PropertyEditorType.Unknown;

                return (PropertyEditorType)Tag;
            }
            set
            {
                // Assigning Unknown is ignored, so the previous type and image stay in place.
                if (value != PropertyEditorType.Unknown)
                {
                    Tag = value;
                    LoadImageFromAssembly(value.GetAttribute<PropertyCategoryAttribute>().ImageName);
                }
            }
        }

        protected override PictureMenu Menu
        {
            get
            {
                if (menu == null)
                {

                    menu = new PropertyPictureMenu(this);
                }
                menu.UseVersion = UseVersion;
                menu.ModelType = ModelType;
                // A null DBType leaves any DbType the menu already holds unchanged.
                if (DBType != null)
                    menu.DbType = DBType;
                return menu;
            }
        }

        /// <summary>
        /// Only records the removal; it takes effect when the picker is next built.
        /// </summary>
        public void RemoveEditor(PropertyEditorType editor)
        {
            ((PropertyPictureMenu)Menu).RemoveEditor(editor);
        }

        public void LoadImageFromAssembly(string fileName)
        {
            // A null or empty name keeps the current image.
            if (!string.IsNullOrEmpty(fileName))
            {
                Image = EditorHelper.GetEditorImage(fileName);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (_Disable)
                return;

            // All five checks must pass: left button, a true double-click, menu enabled, not
            // read-only, and the point inside the edit area.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && Properties.ShowMenu && !Properties.ReadOnly && ViewInfo.CalcHitInfo(new Point(e.X, e.Y)).IsInEdit)
                Menu.Items[4].GenerateClickEvent();
        }
    }
}
