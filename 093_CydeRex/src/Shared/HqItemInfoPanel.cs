namespace CydeRex.Shared {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using WELVANIX.Common;

    /// <summary>
    /// Shows the head-office details of a single item: its UPC, brand and description, size,
    /// department, status and type, read from the HQ product tables.
    /// </summary>
    public class HqItemInfoPanel : UserControl {
        private DevExpress.XtraEditors.HyperLinkEdit upcHyperlinkEdit;
        private DevExpress.XtraEditors.LabelControl itemDescriptionLabel;
        private DevExpress.XtraEditors.LabelControl sizeUomLabel;
        private DevExpress.XtraEditors.LabelControl departmentLabel;
        private DevExpress.XtraEditors.LabelControl productStatusLabel;
        private DevExpress.XtraEditors.LabelControl productTypeLabel;
        private string _upc = string.Empty;

        /// <summary>
        ///     This delegate is used to respond to the UPC hyperlink being clicked.
        /// </summary>
        public delegate void onUpcHyperlinkClick(object sender, string upc);

        public event onUpcHyperlinkClick UpcHyperlinkClick;

        public HqItemInfoPanel() {
            InitializeComponent();
        }

        public string Upc {
            get { return _upc; }
        }

        /// <summary>
        /// Kept for the label request of the shown item, as on the store panel.
        /// </summary>
        public string CurrentLabelType { get; set; }

        /// <summary>
        /// Shows the item; the same UPC again does nothing, and an empty one blanks the panel.
        /// </summary>
        public void LoadItem(string upc) {
            if (upc == _upc) return;
            _upc = upc;
            if (string.IsNullOrEmpty(_upc))
                ClearFields();
            else
                RefreshData();
        }

        private void ClearFields() {
            upcHyperlinkEdit.EditValue = "";
            itemDescriptionLabel.Text = "";
            sizeUomLabel.Text = "";
            departmentLabel.Text = "";
            productStatusLabel.Text = "";
            productTypeLabel.Text = "";
            upcHyperlinkEdit.Enabled = false;
        }

        private void RefreshData() {
            upcHyperlinkEdit.Enabled = false;
            string commandText = @"select
	p.Upc
	,b.BrandName
	,p.BrandItemDescription
	,p.ProductSize
	,p.ProductUom
	,p.ProductStatus
	,pstatus.ProductStatusDescription
	,p.ProductType
	,ptype.ProductTypeDescription
	,p.DepartmentId
	,d.DepartmentName
from
	Product p
inner join Brand b on
	b.BrandId = p.BrandId
inner join ProductStatus pstatus on
	pstatus.ProductStatus = p.ProductStatus
inner join ProductType ptype on
	ptype.ProductType = p.ProductType
inner join Department d on
	p.DepartmentId = d.DepartmentId
where
	p.Upc = @upc";
            using (SqlConnection cn = CydeRex.Shared.Biz.Utils.NewConnection(ConnectionType.Hq)) {
                DataTable table = WELVANIX.Data.SqlHelper.ExecuteDataTable(cn, CommandType.Text, commandText, new SqlParameter("@upc", _upc));
                if (table.Rows.Count > 0) {
                    ShowData(table.Rows[0]);
                }
                else {
                    ClearFields();
                    upcHyperlinkEdit.Text = StringUtils.FormatUpc(_upc);
                }
            }
        }

        private void ShowData(DataRow dr) {
            upcHyperlinkEdit.Text = StringUtils.FormatUpc(string.Format("{0}", dr["Upc"]));
            itemDescriptionLabel.Text = string.Format("{0} {1}", dr["BrandName"], dr["BrandItemDescription"]);
            sizeUomLabel.Text = string.Format("{0}{1}", dr["ProductSize"], dr["ProductUom"]);
            departmentLabel.Text = string.Format("{0}:{1}", dr["DepartmentId"], dr["DepartmentName"]);
            // As on the store panel, a status other than "1" and a type other than "0" show in red.
            productStatusLabel.Text = string.Format("{0}", dr["ProductStatusDescription"]);
            productStatusLabel.ForeColor = StringUtils.IfNull(dr["ProductStatus"], "") != "1" ? Color.Red : SystemColors.ControlText;
            productTypeLabel.Text = string.Format("{0}", dr["ProductTypeDescription"]);
            productTypeLabel.ForeColor = StringUtils.IfNull(dr["ProductType"], "") != "0" ? Color.Red : SystemColors.ControlText;
            upcHyperlinkEdit.Enabled = true;
        }

        private void upcHyperlinkEdit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
            if (String.IsNullOrEmpty(Upc)) return;
            UpcHyperlinkClick?.Invoke(this, Upc);
            e.Handled = true;
        }

        private void InitializeComponent() {
            this.upcHyperlinkEdit = new DevExpress.XtraEditors.HyperLinkEdit();
            this.itemDescriptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.sizeUomLabel = new DevExpress.XtraEditors.LabelControl();
            this.departmentLabel = new DevExpress.XtraEditors.LabelControl();
            this.productStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.productTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.upcHyperlinkEdit.Location = new System.Drawing.Point(3, 3);
            this.upcHyperlinkEdit.Name = "upcHyperlinkEdit";
            this.upcHyperlinkEdit.Size = new System.Drawing.Size(110, 20);
            this.upcHyperlinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.upcHyperlinkEdit_OpenLink);
            this.itemDescriptionLabel.Location = new System.Drawing.Point(120, 6);
            this.itemDescriptionLabel.Name = "itemDescriptionLabel";
            this.sizeUomLabel.Location = new System.Drawing.Point(400, 6);
            this.sizeUomLabel.Name = "sizeUomLabel";
            this.departmentLabel.Location = new System.Drawing.Point(3, 28);
            this.departmentLabel.Name = "departmentLabel";
            this.productStatusLabel.Location = new System.Drawing.Point(200, 28);
            this.productStatusLabel.Name = "productStatusLabel";
            this.productTypeLabel.Location = new System.Drawing.Point(320, 28);
            this.productTypeLabel.Name = "productTypeLabel";
            this.Controls.Add(this.upcHyperlinkEdit);
            this.Controls.Add(this.itemDescriptionLabel);
            this.Controls.Add(this.sizeUomLabel);
            this.Controls.Add(this.departmentLabel);
            this.Controls.Add(this.productStatusLabel);
            this.Controls.Add(this.productTypeLabel);
            this.Name = "HqItemInfoPanel";
            this.Size = new System.Drawing.Size(486, 67);
            this.ResumeLayout(false);
        }
    }
}
