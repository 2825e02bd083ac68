using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The line items of the chosen exchangers that pass the part filter (a criteria expression
    /// over the items' properties), as a checked list.
    /// </summary>
    public class PurchaseQuotePartSelectionControl : XtraUserControl
    {
        private readonly TextBox _filterEdit = new TextBox { Dock = DockStyle.Top };
        private readonly CheckedListBox _itemList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private List<PurchaseLineItem> _items = new List<PurchaseLineItem>();

        public PurchaseQuotePartSelectionControl()
        {
            Controls.Add(_itemList);
            Controls.Add(_filterEdit);
            _filterEdit.Leave += (s, e) => ShowFilteredItems();
        }

        public string PartFilterString
        {
            get => _filterEdit.Text;
            set { _filterEdit.Text = value ?? ""; ShowFilteredItems(); }
        }

        public string PartFilterText => string.IsNullOrWhiteSpace(PartFilterString) ? "All parts" : PartFilterString;

        public void SetDatasource(IEnumerable<PurchaseLineItem> items)
        {
            _items = items.ToList();
            ShowFilteredItems();
        }

        public IEnumerable<PurchaseLineItem> GetFilteredItems()
        {
            if (string.IsNullOrWhiteSpace(PartFilterString))
                return _items.ToList();
            var criteria = CriteriaOperator.Parse(PartFilterString);
            return _items.Where(x => CriteriaOperator.Fit(criteria, x)).ToList();
        }

        public IEnumerable<PurchaseLineItem> GetSelectedItems() => _itemList.CheckedItems.Cast<PurchaseLineItem>().ToList();

        private void ShowFilteredItems()
        {
            _itemList.Items.Clear();
            foreach (var item in GetFilteredItems())
                _itemList.Items.Add(item, true);
        }
    }
}
