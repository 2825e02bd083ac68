/*
 * Provides a lookup editor for string properties whose choices are the ISO 4217 currency symbols.
 * The constructor loads and sorts the list once and binds the editor through Symbol, which reads
 * and writes the lookup control's text. Control creation hands that list to the control as its
 * data source, and disposal empties and drops it.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Modules.Controls.Editors;
using QuabeRa.Utils.Helper;

namespace QuabeRa.Modules.Controls {
    [PropertyEditor(typeof(string), "LookupProperty", false)]
    public class CurrencySymbolPropertyEditorBrirera : ObjectPropertyLookupEditorBrirera {
        private List<CurrencySymbol> symbols;
        public CurrencySymbolPropertyEditorBrirera(Type objectType, IModelMemberViewItem item) : base(objectType, item) {
            // The list is sorted by currency name even though the dropdown shows the Symbol
            // column.
            symbols = CurrencyHelper.GetIso4217Symbols().OrderBy(c=>c.Name).ToList();

            // Binding goes through the Symbol property below, so the stored string is the
            // control's text.
            this.ControlBindingProperty = "Symbol";
        }

        public string Symbol {
            get { return Control.Text; }
            set { Control.Text = value; }
        }

        protected override object CreateControlCore() {
            var control = base.CreateControlCore() as ObjectLookupEditBrirera;
            Control.Properties.DataSource = symbols;
            Control.Properties.DisplayMember = "Symbol";
            return control;
        }
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);

            // Runs after the base disposal; the list is emptied, then the reference is dropped.
            symbols.Clear();
            symbols = null;
        }
    }
}
