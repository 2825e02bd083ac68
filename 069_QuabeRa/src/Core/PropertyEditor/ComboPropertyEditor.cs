/*
 * Property editor that shows a string property in a combo box whose choices are the captions of a
 * BOPropertyItem collection. Each change of selection is written straight back to the edited
 * object.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using QuabeRa.Builder.Core.BusinessObjects;


namespace QuabeRa.Core.PropertyEditor
{
    public class ComboPropertyEditor : DXPropertyEditor
    {
        private ComboBoxEdit combo;
        public ComboPropertyEditor(Type objectType, DictionaryNode info) : base(objectType, info) { }
        protected override object CreateControlCore()
        {
            combo = new ComboBoxEdit();
            base.ControlBindingProperty = "EditValue";
            // Writing on SelectedIndexChanged commits each pick at once instead of waiting for the
            // editor to lose focus.
            combo.SelectedIndexChanged+=new EventHandler(combo_SelectedIndexChanged);
            return combo;
        }
        void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            base.WriteValue();
        }
        public String EditValue
        {
            get { return combo.EditValue.ToString(); }
            set { combo.EditValue = value; }
        }
        public XPCollection<BOPropertyItem> Items
        {
            set
            {
                // A null collection leaves the list as it is. Items are appended, so assigning a
                // collection twice lists each caption twice.
                if (value == null) return;
                foreach (BOPropertyItem x in value)
                {
                    combo.Properties.Items.Add(x.Caption);
                }
            }
        }
    }
}
