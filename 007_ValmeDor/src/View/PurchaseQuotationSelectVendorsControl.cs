using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The contact persons of the program as a checked list; the checked ones are the quotation's
    /// vendors.
    /// </summary>
    public class PurchaseQuotationSelectVendorsControl : XtraUserControl
    {
        private readonly CheckedListBox _contactsList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public PurchaseQuotationSelectVendorsControl()
        {
            Controls.Add(_contactsList);
            foreach (var contact in IocContainer.ContactPersonViewModels)
                _contactsList.Items.Add(contact);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<ContactPersonViewModel> Vendors
        {
            get => _contactsList.CheckedItems.Cast<ContactPersonViewModel>().ToList();
            set
            {
                var ids = new HashSet<string>((value ?? new List<ContactPersonViewModel>()).Select(x => x.ID));
                for (int i = 0; i < _contactsList.Items.Count; i++)
                    _contactsList.SetItemChecked(i, ids.Contains(((ContactPersonViewModel)_contactsList.Items[i]).ID));
            }
        }
    }
}
