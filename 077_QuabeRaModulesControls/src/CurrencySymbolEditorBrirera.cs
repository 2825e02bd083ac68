/*
 * A lookup editor for currency symbols that fills itself when its control is created. It lists ISO
 * 4217 symbols sorted by name, shows each by its Symbol, and preselects the local symbol as the
 * text. A typed symbol that is not in the list is added through ProcessNewValue, and Symbol reads
 * and writes the editor text.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Utils.Helper;

namespace QuabeRa.Modules.Controls
{
    public class CurrencySymbolEditorBrirera : LookUpEdit
    {
        public CurrencySymbolEditorBrirera() : base()
        {
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Initialize();
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
        }

        private void Initialize()
        {
            Properties.TextEditStyle = TextEditStyles.Standard;
            Properties.NullText = "";
            Properties.DataSource = CurrencyHelper.GetIso4217Symbols().OrderBy(c => c.Name).ToList();
            Properties.DisplayMember = "Symbol";

            var symbol = CurrencyHelper.GetLocalIso4217Symbol();
            if (symbol is not null)
            {
                Text = symbol.Symbol;
            }

            ProcessNewValue += CurrencySymbolEditorBrirera_ProcessNewValue;
        }

        private void CurrencySymbolEditorBrirera_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // Initialize sets the data source to a List, so this cast returns the same list the
            // lookup displays.
            var lookup = ((sender as LookUpEdit).Properties.DataSource as List<CurrencySymbol>);

            if (!lookup.Any(c => c.Symbol == e.DisplayValue.ToString()))
            {
                lookup.Add(new CurrencySymbol()
                {
                    Symbol = e.DisplayValue.ToString(),
                });
                (sender as LookUpEdit).Properties.DataSource = null;
                (sender as LookUpEdit).Properties.DataSource = lookup;
            }
            // Marks the typed value as processed, whether it was new or already listed.
            e.Handled = true;
        }

        public string Symbol
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value;
            }
        }
    }
}
