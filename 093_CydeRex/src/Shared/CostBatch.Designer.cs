namespace CydeRex.Shared
{
    partial class CostBatch
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.HyperLinkEdit couponInfoHyperLinkEdit;
        private DevExpress.XtraEditors.ButtonEdit qeCouponTextEdit;
        private DevExpress.XtraEditors.TextEdit qeMpGroupTextEdit;
        private DevExpress.XtraEditors.TextEdit qeBatchDealPriceTextEdit;
        private DevExpress.XtraEditors.TextEdit qeBatchDealQtyTextEdit;
        private DevExpress.XtraEditors.LookUpEdit qeBatchPriceMethodLookupEdit;
        private DevExpress.XtraEditors.TextEdit qeBatchSpecialPriceTextEdit;
        private DevExpress.XtraEditors.TextEdit qeCostTextEdit;
        private DevExpress.XtraEditors.TextEdit qeUpcTextEdit;
        private bool ValidateDealQty()
        {
            if (qeBatchDealQtyTextEdit.Text == "0" || qeBatchDealQtyTextEdit.Text == "00")
            {
                ShowQeError("Invalid deal qty.");
                qeBatchDealQtyTextEdit.Focus();
                qeBatchDealQtyTextEdit.SelectAll();
                return false;
            }
            return true;
        }
        private void qeClear()
        {
            qeUpcTextEdit.EditValue = null;
            qeCostTextEdit.Text = "";
            qeBatchPriceMethodLookupEdit.ItemIndex = 0;
            qeBatchSpecialPriceTextEdit.Text = "";
            qeBatchDealQtyTextEdit.Text = "";
            qeMpGroupTextEdit.Text = "";
            qeBatchDealPriceTextEdit.Text = "";
            qeCouponTextEdit.Text = "";
            couponInfoHyperLinkEdit.EditValue = null;
            HideQeInfo();
            qeUpcTextEdit.Focus();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
