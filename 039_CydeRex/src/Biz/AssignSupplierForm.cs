using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace CydeRex.Biz
{
	/// <summary>
	/// Assigns the item to one more supplier: the supplier is picked from the store's list, with
	/// the supplier's SKU, pack and case cost; the dialog answers OK once the item service has
	/// taken the assignment, so the caller reloads its supplier list.
	/// </summary>
	public class AssignSupplierForm : Form, IEscKey
	{
		readonly string _upc;
		readonly ComboBox supplierCombobox = new ComboBox();
		readonly TextBox skuTextbox = new TextBox();
		readonly TextBox packTextbox = new TextBox();
		readonly TextBox costTextbox = new TextBox();
		readonly Label messageLabel = new Label();

		public AssignSupplierForm(string upc, string brandAndDescription)
		{
			_upc = upc;
			Text = "Assign Supplier";
			Location = new Point(0, 52);
			ClientSize = new Size(480, 604);
			ControlBox = false;
			Label upcLabel = new Label { Text = Utils.FormatUpc(upc), Location = new Point(0, 2), Size = new Size(480, 27) };
			Label descriptionLabel = new Label { Text = brandAndDescription, Location = new Point(0, 29), Size = new Size(480, 27) };
			supplierCombobox.DropDownStyle = ComboBoxStyle.DropDownList;
			int y = 70;
			foreach (Control editor in new Control[] { supplierCombobox, skuTextbox, packTextbox, costTextbox }) {
				editor.Location = new Point(120, y);
				editor.Size = new Size(355, 38);
				y += 50;
			}
			Label supplierCaption = new Label { Text = "Supplier:", Location = new Point(0, 74), Size = new Size(115, 30) };
			Label skuCaption = new Label { Text = "Sku:", Location = new Point(0, 124), Size = new Size(115, 30) };
			Label packCaption = new Label { Text = "Pack:", Location = new Point(0, 174), Size = new Size(115, 30) };
			Label costCaption = new Label { Text = "Case Cost:", Location = new Point(0, 224), Size = new Size(115, 30) };
			messageLabel.Location = new Point(0, 280);
			messageLabel.Size = new Size(480, 60);
			messageLabel.ForeColor = Color.Red;
			Button backButton = new Button { Text = "Back", Location = new Point(0, 554), Size = new Size(160, 50) };
			Button assignButton = new Button { Text = "Assign", Location = new Point(320, 554), Size = new Size(160, 50) };
			packTextbox.KeyPress += delegate(object sender, KeyPressEventArgs e) { Utils.HandleKeypressForNumericTextbox(ref e, false); };
			costTextbox.KeyPress += delegate(object sender, KeyPressEventArgs e) { Utils.HandleKeypressForNumericTextbox(ref e, true); };
			backButton.Click += delegate { HandleEscKey(); };
			assignButton.Click += delegate { Assign(); };
			Controls.AddRange(new Control[] { upcLabel, descriptionLabel, supplierCaption, supplierCombobox, skuCaption, skuTextbox,
				packCaption, packTextbox, costCaption, costTextbox, messageLabel, backButton, assignButton });
			Load += delegate { LoadSuppliers(); };
		}

		void LoadSuppliers()
		{
			GetSupplierListResponse response = WebRefHelper.ListService.GetListOfSuppliers(new GetSupplierListRequest());
			if (!response.Status.Successful) {
				messageLabel.Text = response.Status.Message;
				return;
			}
			foreach (MinimalSupplier supplier in response.Suppliers ?? new MinimalSupplier[0])
				supplierCombobox.Items.Add(new KeyValuePair(supplier.SupplierId, string.Format("{0}-{1}", supplier.SupplierId, supplier.SupplierName)));
		}

		void Assign()
		{
			KeyValuePair supplier = supplierCombobox.SelectedItem as KeyValuePair;
			int pack;
			decimal cost;
			if (supplier == null) {
				messageLabel.Text = "Choose a supplier.";
				return;
			}
			if (!int.TryParse(packTextbox.Text, out pack) || pack <= 0 || !decimal.TryParse(costTextbox.Text, out cost)) {
				messageLabel.Text = "Enter the pack and the case cost.";
				return;
			}
			SupplierProductDto dto = new SupplierProductDto();
			dto.SupplierId = (string)supplier.Key;
			dto.SupplierSku = skuTextbox.Text.Trim();
			dto.PackageSize = pack;
			dto.ProductCost = cost;
			ResponseStatus status;
			try {
				Cursor.Current = Cursors.WaitCursor;
				status = WebRefHelper.ItemService.AssignSupplier(_upc, dto);
			} finally {
				Cursor.Current = Cursors.Default;
			}
			if (!status.Successful) {
				messageLabel.Text = status.Message;
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		public void HandleEscKey()
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
