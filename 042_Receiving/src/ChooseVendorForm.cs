/*
 * Lists the given suppliers as Id and Name rows and lets the user choose one to start an invoice
 * or a return. On load the first row is selected and the list focused. The Invoice and Return
 * buttons store the selected row's Id in SelectedSupplierId, set DocumentType to "I" or "R" and
 * close with OK. Back and the Esc key close with Cancel and leave both properties unset.
 */
using System;
using System.Windows.Forms;
using NLog;
using CydeRex.Biz;
using CydeRex.Biz.List;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace Receiving
{
	public partial class ChooseVendorForm : Form, IEscKey
	{
		public ChooseVendorForm( MinimalSupplier[] suppliers)
		{
			InitializeComponent();

		    try
		    {
		        // A null or empty array leaves the list empty.
		        bool found = suppliers == null || suppliers.Length <= 0;
				if( !found )
				{
					for(int i=0; i < suppliers.Length; i++)
					{
						ListViewItem lvi = new ListViewItem(new string[]{
                             suppliers[i].SupplierId, suppliers[i].SupplierName
						});
						itemsListview.Items.Add(lvi);
					}
				}
			}
            finally
            {
                // Runs even if filling the list throws.
                Cursor.Current = Cursors.Default;
            }
		}

	    private void HandleCancel()
		{
            this.DialogResult = DialogResult.Cancel;
			this.Close();
		}


        private void cancelButton_Click(object sender, EventArgs e)
        {
            HandleCancel();
        }

        private void newInvoiceButton_Click(object sender, EventArgs e)
        {
            // With no row selected the click does nothing and the dialog stays open.
            if (itemsListview.SelectedIndices.Count < 1) return;

            // An item's Text is its first column, the SupplierId.
            SelectedSupplierId = itemsListview.Items[itemsListview.SelectedIndices[0]].Text;
            DocumentType = "I";
            this.DialogResult = DialogResult.OK;
			this.Close();
        }

        private void newReturnBUtton_Click(object sender, EventArgs e)
        {
            if (itemsListview.SelectedIndices.Count < 1) return;

            SelectedSupplierId = itemsListview.Items[itemsListview.SelectedIndices[0]].Text;
            DocumentType = "R";
            this.DialogResult = DialogResult.OK;
			this.Close();
        }

        #region IEscKey Members

        public void HandleEscKey()
        {
            HandleCancel();
        }

        #endregion

        private void ChooseVendorForm_Load(object sender, EventArgs e)
        {
            if (itemsListview.Items.Count > 0)
            {
                itemsListview.Focus();
                itemsListview.Items[0].Selected = true;
                // Sends a down-arrow press and release to the focused list after row 0 is
                // selected.
                NativeMethods.keybd_event(Globals.VK_DOWN, 0, 0x0, 0);
                NativeMethods.keybd_event((byte)Globals.VK_DOWN, 0, (int)NativeMethods.KeyEventFlags.KEYEVENTF_KEYUP, 0);
            }
        }
	}
}
