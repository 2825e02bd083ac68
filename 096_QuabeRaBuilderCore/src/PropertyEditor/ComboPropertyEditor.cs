/*
 * Property editor that shows a drop-down combo box of captions and writes the chosen text back to
 * the bound property as soon as the selection changes. Captions come from BOPropertyItem objects
 * passed to the Items setter. Items and EditValue both use the combo control, so CreateControlCore
 * must have run first.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.XtraEditors;
using QuabeRa.Builder.Core.BusinessObjects;


namespace QuabeRa.Builder.Core.PropertyEditor
{
    public class ComboPropertyEditor : DXPropertyEditor
    {
        private ComboBoxEdit combo;
        public ComboPropertyEditor(Type objectType, DictionaryNode info)
            : base(objectType, info)
        {

        }

        protected override object CreateControlCore()
        {
            combo = new ComboBoxEdit();
            // Binds the property value to the combo's EditValue, so the caption text is what gets
            // stored.
            ControlBindingProperty = "EditValue";

            combo.SelectedIndexChanged += new EventHandler(combo_SelectedIndexChanged);
            return combo;
        }

        /// <summary>
        /// Writes the value at once, so the bound object is updated without waiting for focus to
        /// leave the control.
        /// </summary>
        void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            WriteValue();
        }

        public string EditValue
        {
            get
            {
                return combo.EditValue.ToString();
            }
            set
            {
                combo.EditValue = value;
            }
        }

        public XPCollection<BOPropertyItem> Items
        {
            // A null collection adds nothing; otherwise each item's caption is added to any items
            // already present.
            set
            {
                if (value == null) return;

                foreach (BOPropertyItem item in value)
                {
                    combo.Properties.Items.Add(item.Caption);
                }
            }
        }
    }



}
