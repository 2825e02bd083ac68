/*
 * Runs the scan screen of an inventory batch: it looks up a scanned or typed barcode, shows the
 * product's cost, price, department and reclaim flag, and adds the entered quantity to that item's
 * BatchItem row for the current batch and store. A code arrives through OnDecode from the scanner
 * or through Enter in the UPC box, gets normalized to 13 digits, and goes to QueryItem. QueryItem
 * fills the labels and sets the shared state in _newItemFlag, _randomWeightFlag, _notOnFileFlag,
 * _rowId and _oldQuantity. SaveItem and CalcQty then read that state to insert or update the row,
 * so a lookup must come before any save, and ClearItem resets the screen afterwards. Other screens
 * pass values back through cached objects that RefreshData reads and consumes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using OpenNETCF.Windows.Forms;

using CydeRex.Lib;
using CydeRex.Biz;
using CydeRex.Store.Biz.WebServices.Schema;

namespace Inventory
{
	// Defining the aliases
	using IDecoding = CydeRex.Lib.IDecoding;
	
	public class BatchItemForm : System.Windows.Forms.Form, CydeRex.Lib.IPreload, CydeRex.Lib.IRefreshData, CydeRex.Lib.IEscKey, CydeRex.Lib.IDecoding
	{
		private decimal _oldQuantity = 0; // quantity before adding current scan
		/// <summary>
		/// True when the last lookup found no BatchItem row for this UPC, which sends SaveItem down
		/// the insert path with a fresh row id.
		/// </summary>
		private bool _newItemFlag = false;
		/// <summary>
		/// Set by QueryItem when the expanded code starts with "002"; such items are counted in
		/// pounds instead of cases and units.
		/// </summary>
		private bool _randomWeightFlag = false;
		/// <summary>
		/// True when the product lookup returned no row; it enables the unit price link and makes
		/// DecodeQty show the whole quantity as units.
		/// </summary>
		private bool _notOnFileFlag = false;
		/// <summary>
		/// Database price divided by its deal quantity; saved as the regular unit price for weighed
		/// items, whose price label shows the current per-pound price instead.
		/// </summary>
		private decimal _regUnitPrice = 0;
		/// <summary>
		/// Row id of this item's BatchItem row, from the batch lookup or from the last insert;
		/// Guid.Empty when the item is not in the batch.
		/// </summary>
		private Guid _rowId;
		private string _saveComment = "";
		/// <summary>
		/// Starts true because InitializeComponent already attaches BatchItemForm_KeyDown, so
		/// HookKeyDown must not add it a second time.
		/// </summary>
		private bool _keyDownHooked = true;

		/// <summary>
		/// Tells CalcQty how to turn the quantity box into the amount added to the stored quantity.
		/// </summary>
		enum QuantityAddMode
		{
			Cases,
			Units,
			Pounds
		}
	
		#region Designer Code
		private System.Windows.Forms.Button btnOptions;
		private System.Windows.Forms.Button btnInfo;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Panel pnlMoreButtons;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label lblCaseCost;
		private System.Windows.Forms.Label lblUnitCost;
		private System.Windows.Forms.Label lblPack;
		private System.Windows.Forms.Label lblDepartmentId;
		private System.Windows.Forms.TextBox txtUpc;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.Label lblUnitPrice;
		private System.Windows.Forms.Button btnDel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblSalePriceLabel;
		private OpenNETCF.Windows.Forms.LinkLabel2 lblUnitPriceLabel;
		private System.Windows.Forms.Button btnMore;
		private System.Windows.Forms.Label lblLabeledPrice;
		private System.Windows.Forms.Label lblMsg;
		private System.Windows.Forms.Label lblCasesLabel;
		private System.Windows.Forms.Label lblUnitsLabel;
		private System.Windows.Forms.Label lblCasesValue;
		private System.Windows.Forms.Label lblUnitsValue;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnAddCase;
		private System.Windows.Forms.Button btnAddUnit;
		private OpenNETCF.Windows.Forms.TextBox2 txtQuantity;
		private System.Windows.Forms.Label lblLabeledWeight;
		private System.Windows.Forms.Label lblLabeledWeightLabel;
		private System.Windows.Forms.Button itemListButton;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button quickLabelButton;
		private System.Windows.Forms.Label lblQtyPricing;
		private OpenNETCF.Windows.Forms.LinkLabel2 linkLabel21;
		private System.Windows.Forms.Label lblDeposit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSMI;
        private System.Windows.Forms.Timer focusTimer;
        #endregion

		#region init
		public BatchItemForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.txtUpc = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.btnOptions = new System.Windows.Forms.Button();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlMoreButtons = new System.Windows.Forms.Panel();
            this.quickLabelButton = new System.Windows.Forms.Button();
            this.itemListButton = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblCaseCost = new System.Windows.Forms.Label();
            this.lblUnitCost = new System.Windows.Forms.Label();
            this.lblPack = new System.Windows.Forms.Label();
            this.lblUnitPrice = new System.Windows.Forms.Label();
            this.lblDepartmentId = new System.Windows.Forms.Label();
            this.focusTimer = new System.Windows.Forms.Timer();
            this.label1 = new System.Windows.Forms.Label();
            this.lblLabeledPrice = new System.Windows.Forms.Label();
            this.lblSalePriceLabel = new System.Windows.Forms.Label();
            this.lblUnitPriceLabel = new OpenNETCF.Windows.Forms.LinkLabel2();
            this.btnMore = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblCasesLabel = new System.Windows.Forms.Label();
            this.lblUnitsLabel = new System.Windows.Forms.Label();
            this.lblCasesValue = new System.Windows.Forms.Label();
            this.lblUnitsValue = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtQuantity = new OpenNETCF.Windows.Forms.TextBox2();
            this.btnAddCase = new System.Windows.Forms.Button();
            this.btnAddUnit = new System.Windows.Forms.Button();
            this.lblLabeledWeightLabel = new System.Windows.Forms.Label();
            this.lblLabeledWeight = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblQtyPricing = new System.Windows.Forms.Label();
            this.linkLabel21 = new OpenNETCF.Windows.Forms.LinkLabel2();
            this.lblDeposit = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSMI = new System.Windows.Forms.Label();
            this.pnlMoreButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtUpc
            // 
            this.txtUpc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtUpc.Location = new System.Drawing.Point(72, 2);
            this.txtUpc.Name = "txtUpc";
            this.txtUpc.Size = new System.Drawing.Size(192, 38);
            this.txtUpc.TabIndex = 12;
            this.txtUpc.GotFocus += new System.EventHandler(this.txtUpc_GotFocus);
            this.txtUpc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUpc_KeyPress);
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(5, 127);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(464, 60);
            // 
            // btnOptions
            // 
            this.btnOptions.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnOptions.Location = new System.Drawing.Point(10, 7);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(150, 40);
            this.btnOptions.TabIndex = 2;
            this.btnOptions.Text = "Options...";
            this.btnOptions.Click += new System.EventHandler(this.pnlItem_btnOptions_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnInfo.Location = new System.Drawing.Point(-1, 564);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(121, 40);
            this.btnInfo.TabIndex = 3;
            this.btnInfo.Text = "Back";
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnClear.Location = new System.Drawing.Point(239, 564);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(121, 40);
            this.btnClear.TabIndex = 30;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSave.Location = new System.Drawing.Point(119, 564);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(121, 40);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlMoreButtons
            // 
            this.pnlMoreButtons.Controls.Add(this.quickLabelButton);
            this.pnlMoreButtons.Controls.Add(this.itemListButton);
            this.pnlMoreButtons.Controls.Add(this.btnDel);
            this.pnlMoreButtons.Controls.Add(this.btnOptions);
            this.pnlMoreButtons.Location = new System.Drawing.Point(309, 368);
            this.pnlMoreButtons.Name = "pnlMoreButtons";
            this.pnlMoreButtons.Size = new System.Drawing.Size(172, 196);
            this.pnlMoreButtons.Visible = false;
            this.pnlMoreButtons.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMoreButtons_Paint);
            // 
            // quickLabelButton
            // 
            this.quickLabelButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.quickLabelButton.Location = new System.Drawing.Point(10, 145);
            this.quickLabelButton.Name = "quickLabelButton";
            this.quickLabelButton.Size = new System.Drawing.Size(150, 40);
            this.quickLabelButton.TabIndex = 4;
            this.quickLabelButton.Text = "Quick Label";
            this.quickLabelButton.Click += new System.EventHandler(this.quickLabelButton_Click);
            // 
            // itemListButton
            // 
            this.itemListButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.itemListButton.Location = new System.Drawing.Point(10, 99);
            this.itemListButton.Name = "itemListButton";
            this.itemListButton.Size = new System.Drawing.Size(150, 40);
            this.itemListButton.TabIndex = 0;
            this.itemListButton.Text = "Item List";
            this.itemListButton.Click += new System.EventHandler(this.itemListButton_Click);
            // 
            // btnDel
            // 
            this.btnDel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDel.Location = new System.Drawing.Point(10, 53);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(150, 40);
            this.btnDel.TabIndex = 1;
            this.btnDel.Text = "Delete";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(5, 266);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(192, 35);
            this.label22.Text = "Pack:";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(5, 231);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(192, 35);
            this.label21.Text = "Unit Cost:";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(5, 196);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(192, 35);
            this.label17.Text = "Case Cost:";
            // 
            // lblCaseCost
            // 
            this.lblCaseCost.ForeColor = System.Drawing.Color.Blue;
            this.lblCaseCost.Location = new System.Drawing.Point(210, 196);
            this.lblCaseCost.Name = "lblCaseCost";
            this.lblCaseCost.Size = new System.Drawing.Size(258, 35);
            // 
            // lblUnitCost
            // 
            this.lblUnitCost.ForeColor = System.Drawing.Color.Blue;
            this.lblUnitCost.Location = new System.Drawing.Point(210, 231);
            this.lblUnitCost.Name = "lblUnitCost";
            this.lblUnitCost.Size = new System.Drawing.Size(258, 35);
            // 
            // lblPack
            // 
            this.lblPack.ForeColor = System.Drawing.Color.Blue;
            this.lblPack.Location = new System.Drawing.Point(210, 266);
            this.lblPack.Name = "lblPack";
            this.lblPack.Size = new System.Drawing.Size(258, 35);
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.ForeColor = System.Drawing.Color.Blue;
            this.lblUnitPrice.Location = new System.Drawing.Point(210, 301);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Size = new System.Drawing.Size(259, 35);
            // 
            // lblDepartmentId
            // 
            this.lblDepartmentId.ForeColor = System.Drawing.Color.Blue;
            this.lblDepartmentId.Location = new System.Drawing.Point(210, 373);
            this.lblDepartmentId.Name = "lblDepartmentId";
            this.lblDepartmentId.Size = new System.Drawing.Size(259, 30);
            // 
            // focusTimer
            // 
            this.focusTimer.Interval = 200;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 371);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 35);
            this.label1.Text = "Department:";
            // 
            // lblLabeledPrice
            // 
            this.lblLabeledPrice.ForeColor = System.Drawing.Color.Blue;
            this.lblLabeledPrice.Location = new System.Drawing.Point(210, 406);
            this.lblLabeledPrice.Name = "lblLabeledPrice";
            this.lblLabeledPrice.Size = new System.Drawing.Size(258, 35);
            this.lblLabeledPrice.Visible = false;
            // 
            // lblSalePriceLabel
            // 
            this.lblSalePriceLabel.Location = new System.Drawing.Point(5, 406);
            this.lblSalePriceLabel.Name = "lblSalePriceLabel";
            this.lblSalePriceLabel.Size = new System.Drawing.Size(192, 35);
            this.lblSalePriceLabel.Text = "Labeled Price:";
            this.lblSalePriceLabel.Visible = false;
            // 
            // lblUnitPriceLabel
            // 
            this.lblUnitPriceLabel.LinkBehavior = OpenNETCF.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblUnitPriceLabel.LinkColor = System.Drawing.Color.Black;
            this.lblUnitPriceLabel.LinkData = "http://opennetcf.org";
            this.lblUnitPriceLabel.Location = new System.Drawing.Point(5, 301);
            this.lblUnitPriceLabel.Name = "lblUnitPriceLabel";
            this.lblUnitPriceLabel.Size = new System.Drawing.Size(192, 35);
            this.lblUnitPriceLabel.TabIndex = 16;
            this.lblUnitPriceLabel.Text = "Unit Price:";
            this.lblUnitPriceLabel.LinkClicked += new OpenNETCF.Windows.Forms.LinkLabel2LinkClickedEventHandler(this.lblUnitPriceLabel_LinkClicked);
            // 
            // btnMore
            // 
            this.btnMore.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnMore.Location = new System.Drawing.Point(359, 564);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(121, 40);
            this.btnMore.TabIndex = 15;
            this.btnMore.Text = "More...";
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblMsg.ForeColor = System.Drawing.Color.Green;
            this.lblMsg.Location = new System.Drawing.Point(5, 530);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(472, 30);
            // 
            // lblCasesLabel
            // 
            this.lblCasesLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblCasesLabel.Location = new System.Drawing.Point(5, 48);
            this.lblCasesLabel.Name = "lblCasesLabel";
            this.lblCasesLabel.Size = new System.Drawing.Size(100, 30);
            this.lblCasesLabel.Text = "Cases";
            // 
            // lblUnitsLabel
            // 
            this.lblUnitsLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblUnitsLabel.Location = new System.Drawing.Point(5, 78);
            this.lblUnitsLabel.Name = "lblUnitsLabel";
            this.lblUnitsLabel.Size = new System.Drawing.Size(100, 30);
            this.lblUnitsLabel.Text = "Units";
            // 
            // lblCasesValue
            // 
            this.lblCasesValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblCasesValue.Location = new System.Drawing.Point(90, 46);
            this.lblCasesValue.Name = "lblCasesValue";
            this.lblCasesValue.Size = new System.Drawing.Size(116, 30);
            // 
            // lblUnitsValue
            // 
            this.lblUnitsValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblUnitsValue.Location = new System.Drawing.Point(90, 78);
            this.lblUnitsValue.Name = "lblUnitsValue";
            this.lblUnitsValue.Size = new System.Drawing.Size(116, 30);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(276, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 30);
            this.label2.Text = "Qty:";
            // 
            // txtQuantity
            // 
            this.txtQuantity.CharacterCasing = OpenNETCF.Windows.Forms.CharacterCasing.Normal;
            this.txtQuantity.Location = new System.Drawing.Point(336, 2);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(132, 41);
            this.txtQuantity.TabIndex = 8;
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);
            // 
            // btnAddCase
            // 
            this.btnAddCase.Location = new System.Drawing.Point(252, 48);
            this.btnAddCase.Name = "btnAddCase";
            this.btnAddCase.Size = new System.Drawing.Size(108, 60);
            this.btnAddCase.TabIndex = 7;
            this.btnAddCase.Text = "+Case";
            this.btnAddCase.Click += new System.EventHandler(this.btnAddCase_Click);
            // 
            // btnAddUnit
            // 
            this.btnAddUnit.Location = new System.Drawing.Point(372, 48);
            this.btnAddUnit.Name = "btnAddUnit";
            this.btnAddUnit.Size = new System.Drawing.Size(96, 60);
            this.btnAddUnit.TabIndex = 6;
            this.btnAddUnit.Text = "+Unit";
            this.btnAddUnit.Click += new System.EventHandler(this.btnAddUnit_Click);
            // 
            // lblLabeledWeightLabel
            // 
            this.lblLabeledWeightLabel.Location = new System.Drawing.Point(5, 441);
            this.lblLabeledWeightLabel.Name = "lblLabeledWeightLabel";
            this.lblLabeledWeightLabel.Size = new System.Drawing.Size(192, 35);
            this.lblLabeledWeightLabel.Text = "Labeled Weight:";
            this.lblLabeledWeightLabel.Visible = false;
            // 
            // lblLabeledWeight
            // 
            this.lblLabeledWeight.ForeColor = System.Drawing.Color.Blue;
            this.lblLabeledWeight.Location = new System.Drawing.Point(210, 441);
            this.lblLabeledWeight.Name = "lblLabeledWeight";
            this.lblLabeledWeight.Size = new System.Drawing.Size(258, 35);
            this.lblLabeledWeight.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(5, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 30);
            this.label3.Text = "Upc:";
            // 
            // lblQtyPricing
            // 
            this.lblQtyPricing.ForeColor = System.Drawing.Color.Blue;
            this.lblQtyPricing.Location = new System.Drawing.Point(342, 302);
            this.lblQtyPricing.Name = "lblQtyPricing";
            this.lblQtyPricing.Size = new System.Drawing.Size(138, 32);
            // 
            // linkLabel21
            // 
            this.linkLabel21.LinkBehavior = OpenNETCF.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel21.LinkColor = System.Drawing.Color.Black;
            this.linkLabel21.LinkData = "http://opennetcf.org";
            this.linkLabel21.Location = new System.Drawing.Point(5, 336);
            this.linkLabel21.Name = "linkLabel21";
            this.linkLabel21.Size = new System.Drawing.Size(192, 35);
            this.linkLabel21.TabIndex = 34;
            this.linkLabel21.Text = "Deposit:";
            // 
            // lblDeposit
            // 
            this.lblDeposit.ForeColor = System.Drawing.Color.Blue;
            this.lblDeposit.Location = new System.Drawing.Point(210, 336);
            this.lblDeposit.Name = "lblDeposit";
            this.lblDeposit.Size = new System.Drawing.Size(258, 35);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 472);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(192, 35);
            this.label4.Text = "Reclaim:";
            // 
            // lblSMI
            // 
            this.lblSMI.ForeColor = System.Drawing.Color.Blue;
            this.lblSMI.Location = new System.Drawing.Point(211, 472);
            this.lblSMI.Name = "lblSMI";
            this.lblSMI.Size = new System.Drawing.Size(258, 35);
            // 
            // BatchItemForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMoreButtons);
            this.Controls.Add(this.lblSMI);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblDeposit);
            this.Controls.Add(this.linkLabel21);
            this.Controls.Add(this.lblQtyPricing);
            this.Controls.Add(this.txtUpc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblUnitsValue);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.lblCasesValue);
            this.Controls.Add(this.lblLabeledWeight);
            this.Controls.Add(this.lblLabeledWeightLabel);
            this.Controls.Add(this.btnAddUnit);
            this.Controls.Add(this.btnAddCase);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblUnitsLabel);
            this.Controls.Add(this.lblCasesLabel);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.lblUnitPriceLabel);
            this.Controls.Add(this.lblUnitCost);
            this.Controls.Add(this.lblCaseCost);
            this.Controls.Add(this.lblPack);
            this.Controls.Add(this.lblUnitPrice);
            this.Controls.Add(this.lblLabeledPrice);
            this.Controls.Add(this.lblSalePriceLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblDepartmentId);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblDesc);
            this.Location = new System.Drawing.Point(0, 52);
            this.MaximizeBox = false;
            this.Name = "BatchItemForm";
            this.Text = "Scan Item";
            this.Deactivate += new System.EventHandler(this.BatchItemForm_Deactivate);
            this.Load += new System.EventHandler(this.BatchItemForm_Load);
            this.Activated += new System.EventHandler(this.BatchItemForm_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BatchItemForm_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BatchItemForm_KeyDown);
            this.pnlMoreButtons.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Clears any message left from the previous item before focusing the UPC box.
		/// </summary>
		public void Preload()
		{
			lblMsg.Text = "";
			// set focus on load so we can scan right away
			UIManager.FocusControl(txtUpc);
		}

		/// <summary>
		/// A cached manual price is shown as the unit price and then reset to null, so it is
		/// applied only once.
		/// </summary>
		public void RefreshData()
		{
			string newPrice = (string) Utils.GetCachedObject("manualPrice");
			if (newPrice != null)
			{
				Utils.SetCachedObject("manualPrice", null);
				lblUnitPrice.Text = newPrice;
			}
			
			// may be back from the price modification screen - check for a upc from a picklist, or from the backend

			string upc = (string) Utils.GetCachedObject("skuListUpc");
			// A UPC under "skuListUpc" takes precedence over one under "upcToRecall"; each entry
			// is cleared before the lookup so it is not queried again on the next refresh.
			if (upc != null && upc != "")
			{
				Utils.SetCachedObject("skuListUpc", null);
				txtUpc.Text = upc;
				QueryItem();
			}
			else
			{
				upc = (string) Utils.GetCachedObject("upcToRecall");
				if (upc != null && upc != "")
				{
					Utils.SetCachedObject("upcToRecall", null);
					txtUpc.Text = upc;
					QueryItem();
				}
			}			
		}

		/// <summary>
		/// Hides the More panel after the options call returns, so the panel does not stay open
		/// over the item.
		/// </summary>
		private void pnlItem_btnOptions_Click(object sender, System.EventArgs e)
		{
			UIManager.SetScanningOptions();
			pnlMoreButtons.Visible=false;;
		}

		private void BatchItemForm_Load(object sender, System.EventArgs e)
		{
		}

		private void btnMore_Click(object sender, System.EventArgs e)
		{
			pnlMoreButtons.Visible = !pnlMoreButtons.Visible;
		}

		private void llblReasonCode_LinkClicked(object sender, OpenNETCF.Windows.Forms.LinkLabel2LinkClickedEventArgs e)
		{
			UIManager.ChooseReasonCode();
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			ClearItem();
		}

		/// <summary>
		/// Resets the item flags and every label and restores the case and unit layout. _rowId and
		/// _oldQuantity are left as they are; QueryItem sets both on each lookup that reaches the
		/// batch check.
		/// </summary>
		private void ClearItem()
		{
			_newItemFlag = false;
			_randomWeightFlag = false;
			_notOnFileFlag = false;
			_regUnitPrice = 0;

			txtUpc.Text = "";
			txtQuantity.Text = "";
			lblCasesValue.Text = "";
			lblUnitsValue.Text = "";
			lblDesc.Text = "";
			lblUnitPrice.Text = "";
			lblQtyPricing.Text = "";
			lblCaseCost.Text = "";
			lblUnitCost.Text = "";
			lblPack.Text = "";
			lblDepartmentId.Text = "";
			lblLabeledPrice.Text = "";				
			lblLabeledPrice.Visible = false;			
			lblSalePriceLabel.Visible = false;			
			lblUnitPriceLabel.Text = "Reg. Price";
			lblLabeledWeight.Text = "";
			lblLabeledWeight.Visible = false;
			lblLabeledWeightLabel.Visible = false;
			lblDeposit.Text = "";
            lblSMI.Text = "";  // reclaimable
			btnAddCase.Visible = true;
			btnAddUnit.Visible = true;
			lblUnitPrice.ForeColor = Color.Black;

			UIManager.FocusControl(txtUpc);
		}

		/// <summary>
		/// Shared by the Back button and the Esc key: clears the item, closes the More panel, then
		/// returns to the batch header.
		/// </summary>
		private void HandleBack()
		{
			ClearItem();
			pnlMoreButtons.Visible = false;
			UIManager.ResumeBatchHeader();
		}

		private void btnInfo_Click(object sender, System.EventArgs e)
		{
			HandleBack();
		}

		/// <summary>
		/// A 7-character entry is read as a compressed code: the first character is dropped and the
		/// last of the remaining six picks the expansion pattern. Any other length is left-padded
		/// with zeros to 13; longer input passes through unchanged.
		/// </summary>
		private string ExpandUpc(string input)
		{
			if (input.Length == 7)
			{
				string  s7 = input.Substring(1);
				string fVal = s7.Substring(5,1);
				string expanded =  ExpandCompressedUpc(s7, fVal);
				return expanded;
			}
			else
				return input.PadLeft(13, '0');
		}

		/// <summary>
		/// Rebuilds an 11-digit code from six compressed digits and pads it to 13. For example,
		/// "123450" with pattern "0" gives "0"+"12"+"00000"+"345" = "01200000345", then
		/// "0001200000345". Patterns 5 to 9 keep the first five digits and append the pattern
		/// digit, so "123455" becomes "0001234500005". Any character other than a digit falls to
		/// the default and just pads the input.
		/// </summary>
		private string ExpandCompressedUpc(string input, string fValue)
		{
			string result = null;
			switch(fValue)
			{
				case "0":
					result = "0" + input.Substring(0,2) + "00000" + input.Substring(2,3);
					break;
				case "1":
					result = "0" + input.Substring(0,2) + "10000" + input.Substring(2,3);
					break;
				case "2":
					result = "0" + input.Substring(0,2) + "20000" + input.Substring(2,3);
					break;
				case "3":
					result = "0" + input.Substring(0,3) + "00000" + input.Substring(3,2);
					break;
				case "4":
					result = "0" + input.Substring(0,4) + "00000" + input.Substring(4,1);
					break;
				case "5":
					result = "0" + input.Substring(0,5) + "00005";
					break;
				case "6":
					result = "0" + input.Substring(0,5) + "00006";
					break;
				case "7":
					result = "0" + input.Substring(0,5) + "00007";
					break;
				case "8":
					result = "0" + input.Substring(0,5) + "00008";
					break;
				case "9":
					result = "0" + input.Substring(0,5) + "00009";
					break;
					
				default:
					result = input.PadLeft(13, '0');
					break;
			}
			result = result.PadLeft(13, '0');
			return result;
		}

		/// <summary>
		/// Needs a non-blank UPC. It reads product info through Inventory_SelectBasicItemInfo, then
		/// reads any existing BatchItem row for the batch, store and UPC, and sets the flags and
		/// labels that SaveItem depends on. The finally block restores the cursor on an early
		/// return or an exception.
		/// </summary>
		private void QueryItem()
		{
			decimal pounds = 0;
			if (txtUpc.Text == "") return;

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				using (SqlCommand cmd = new SqlCommand())
				{
					// expand the upc if we have an WELVAVO item
					string expandedUpc = WELVAVOUtils.ExpandUpc(txtUpc.Text);
					string sLabeledPrice = null;

					// check if this is an welvavo item that is label controlled
					// if that is the case ignore any price info that may be stored in the record
					bool gotZeroPrice = false;
					// A "002" prefix marks an item whose price is printed in the barcode, so the
					// stored record price is not used to get the quantity.
					Regex r = new Regex("^002", RegexOptions.None);
					Match m = r.Match(expandedUpc);
					if(m.Success)
					{
						// try to get the price from the barcode
						_randomWeightFlag = true;
						// Takes six characters after the prefix and zero-fills the rest, so each
						// label of the same item maps to one code. For example, "0021234501995"
						// gives "212345", then "21234500000", then "0021234500000". The normalized
						// code replaces the text box and is used for both lookups and the save.
						string randomWeight = expandedUpc.Substring(2, 6);
						randomWeight = randomWeight.PadRight(11, '0');
						randomWeight = randomWeight.PadLeft(13, '0');
						txtUpc.Text = randomWeight;
						// The last four digits are read as a price with two decimals; in the
						// example above "1995" becomes 19.95.
						sLabeledPrice = expandedUpc.Substring(expandedUpc.Length - 4, 4);
						sLabeledPrice = sLabeledPrice.Substring(0, 2) + "." + sLabeledPrice.Substring(2, 2);
						lblLabeledPrice.Text = string.Format("{0:n2}", decimal.Parse(sLabeledPrice));
					} else {
						_randomWeightFlag = false;
					}														

					cmd.CommandText = "Inventory_SelectBasicItemInfo";
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.Parameters.Add("@upc", txtUpc.Text);
					cmd.Parameters.Add("@storeId", UIManager.CurrentStoreId);      
					int supplierId = 0;
					bool isDsd=false;							
					using (SqlDataReader rdr = SqlHelper.ExecQueryAsReader(cmd))
					{
						if (rdr.Read())
						{
							_notOnFileFlag = false;
							// Turns a multi-unit deal into a unit price, with a deal quantity of 0
							// treated as 1. A price of 5.00 at deal quantity 2 shows 2.5000 and
							// "(2/5.00)".
							decimal priceToCalc = (decimal) rdr["price"];
							Int16 dealQty = (Int16)rdr["dealqty"];
							if (dealQty == 0) dealQty = 1;
							_regUnitPrice = priceToCalc / dealQty;
							
							lblDesc.Text = rdr["brandname"].ToString() + " " + rdr["branditemdescription"].ToString();
							
							if (!_randomWeightFlag)
							{
								lblUnitPrice.Text = string.Format("{0:n4}", _regUnitPrice);
								if (dealQty > 1) lblQtyPricing.Text = string.Format("({0:n0}/{1:n2})", dealQty, priceToCalc); else lblQtyPricing.Text = ""; 
								
							}
							else
							{
								// The string check comes first because a null column gives an
								// empty string, and casting it to decimal would throw; && skips
								// the cast in that case.
								if (rdr["currentprice"].ToString().Trim() != "" && (decimal) rdr["currentprice"] > 0)
								{
									lblUnitPrice.Text = string.Format("{0:n2}",rdr["currentprice"]);
								}
								else
								{
									lblUnitPrice.Text = string.Format("{0:n2}",rdr["price"]);
								}

								// With no usable price on file, the labeled price stands in and
								// turns red. Later CalcPounds divides that price by itself, which
								// gives one pound.
								if (lblUnitPrice.Text == "" || decimal.Parse(lblUnitPrice.Text) == 0)
								{
									Utils.PlaySound("zero.wav");
									
									// use the labeled price
									lblUnitPrice.Text = lblLabeledPrice.Text;
									lblUnitPrice.ForeColor = System.Drawing.Color.Red;
									gotZeroPrice = true;
								}
							}

							lblDeposit.Text = string.Format("{0:n2}", rdr["Deposit"]);												
							lblCaseCost.Text = rdr["productcost"].ToString().Trim();
							lblPack.Text = rdr["packagesize"].ToString().Trim();
							// Unit cost is case cost divided by pack, rounded to two places: 24.00
							// over a pack of 12 gives 2.00.
							decimal unitCost = decimal.Parse(lblCaseCost.Text) / decimal.Parse(lblPack.Text);
							lblUnitCost.Text = decimal.Round(unitCost, 2).ToString().Trim();
							// The Tag keeps the bare department id that SaveItem parses as an int;
							// the Text is only for display.
							lblDepartmentId.Tag = rdr["departmentid"].ToString().Trim();
							lblDepartmentId.Text = string.Format("{0}-{1}", rdr["departmentid"], rdr["departmentname"]);
							// The price link stays disabled and black for items on file; only the
							// not-on-file branch turns it blue, and the click handler checks for
							// blue.
							lblUnitPriceLabel.LinkColor = Color.Black;
							lblUnitPriceLabel.LinkBehavior = OpenNETCF.Windows.Forms.LinkBehavior.NeverUnderline; 
							lblUnitPriceLabel.Enabled = false;									
							supplierId = int.Parse(rdr["supplierid"].ToString());
							isDsd = (bool) rdr["IsDsd"];
                            // A reclaim value of "Y" in any case shows black and anything else
                            // shows red; the same comparison drives the reclaim-only checks below.
                            lblSMI.Text = (string)rdr["SMI"];
                            lblSMI.ForeColor = lblSMI.Text.Trim().ToUpper() == "Y" ? Color.Black : Color.Red;
						}
						else
						{
							// not on file
							_notOnFileFlag = true;
							lblDesc.Text = "<Not On File>";
							lblUnitPriceLabel.LinkColor = Color.Blue;
							lblUnitPriceLabel.LinkBehavior = OpenNETCF.Windows.Forms.LinkBehavior.AlwaysUnderline; 
							lblUnitPriceLabel.Enabled = true;
							lblUnitPrice.Text = "0.00";
							lblCaseCost.Text = "0.00";
							lblUnitCost.Text = "0.00";
							lblDepartmentId.Text = "0-Dept 0";
							lblDepartmentId.Tag = "0";
							lblPack.Text = "1";							
							Utils.PlaySound("not.wav");
						}
					}

					// see if this item is already in the batch
					cmd.CommandType = CommandType.Text;
					cmd.CommandText = "select * from BatchItem where BatchId=@batchId and StoreId=@storeId and upc=@upc";
					cmd.Parameters.Clear();
					cmd.Parameters.Add("@batchId", UIManager.CurrentBatchId);      
					cmd.Parameters.Add("@storeId", UIManager.CurrentStoreId);      
					cmd.Parameters.Add("@upc", txtUpc.Text);      

					using (SqlDataReader rdr = SqlHelper.ExecQueryAsReader(cmd))
					{
						if (rdr.Read())
						{
							_newItemFlag = false;
							_rowId = (Guid) rdr["rowId"];				
							object oOldQty = rdr["qty"];
							_oldQuantity = (decimal)rdr["qty"];

							// For a weighed item, this label's pounds come from labeled price
							// divided by unit price.
							if (_randomWeightFlag)
							{
								decimal labeledPrice = Decimal.Parse(sLabeledPrice);	
								decimal UnitPrice = Decimal.Parse(lblUnitPrice.Text);

								pounds = CalcPounds(labeledPrice, UnitPrice);
								txtQuantity.Text = string.Format("{0:n3}", pounds);
							}

							if (!_randomWeightFlag)
							{
								// The box gets the default scan quantity as the amount to add,
								// while DecodeQty shows the stored total split into cases and
								// units.
								DecodeQty(_oldQuantity);
								txtQuantity.Text = UIManager.ScanDefaultQty.ToString();
							}
							else
							{					
								// For weighed items the stored total pounds go in the Cases row,
								// since the Units row is hidden.
								lblCasesValue.Text = string.Format("{0:n3}", _oldQuantity);
								txtQuantity.Text = string.Format("{0:n3}", pounds);
							}
							// The product lookup set 0.00 for a not-on-file item, so the price
							// stored on its batch row is shown instead.
							if (_notOnFileFlag) lblUnitPrice.Text = rdr["RegularUnitPrice"].ToString();
							
							// if reclaim only, warn about non-reclaimable items already in the batch
							if (UIManager.OnlyReclaim && lblSMI.Text.Trim().ToUpper() != "Y")
							{
								Utils.PlaySound("error.wav");
								lblMsg.Text = "Non-reclaimable item previously added";
                                lblMsg.ForeColor = Color.Red;
							}
						}
						else
						{
							_rowId = Guid.Empty;
							// if reclaim only, don't allow more non-reclaimable items
							if (UIManager.OnlyReclaim && lblSMI.Text.Trim().ToUpper() != "Y")
							{
								Utils.PlaySound("error.wav");
								lblMsg.Text = "Non-reclaimable item blocked";
                                lblMsg.ForeColor = Color.Red;
                                txtQuantity.Visible = false;
                                btnAddCase.Visible = false;
								btnAddCase.Visible = true;
								UIManager.FocusControl(txtUpc);

								Cursor.Current = Cursors.Default;
								return;
							}

							_newItemFlag = true;
							_oldQuantity = 0;			
							
							if (!_randomWeightFlag) txtQuantity.Text = UIManager.ScanDefaultQty.ToString();
							else 
							{
								decimal labeledPrice = Decimal.Parse(sLabeledPrice);

								decimal UnitPrice = Decimal.Parse(lblUnitPrice.Text);

								pounds = CalcPounds(labeledPrice, UnitPrice);
								txtQuantity.Text = string.Format("{0:n3}", pounds);
								// When the labeled price stood in for a zero price, the quantity
								// is set to "1".
								if (gotZeroPrice) txtQuantity.Text = "1";
							}
						}
					}

					// Make all the formatting changes						
					if (!_randomWeightFlag) 
					{
						lblCasesLabel.Text = "Cases";
						lblUnitsLabel.Text = "Units";
						lblUnitPriceLabel.Text = "Reg. $";
						btnAddUnit.Text = "+Unit";
						lblLabeledWeightLabel.Visible = true;
						lblSalePriceLabel.Visible = false;
						lblLabeledPrice.Visible = false;
						lblLabeledWeight.Visible = false;
						lblUnitsLabel.Visible = true;
						lblUnitsValue.Visible = true;
						btnAddCase.Visible = true;
					}
					else 
					{
						lblCasesLabel.Text = "Pounds";
						lblUnitPriceLabel.Text = "Curr. $/lb:";
						lblLabeledWeight.Text = string.Format("{0:n3}", pounds);
						btnAddUnit.Text = "+Pkgs";
						lblLabeledWeightLabel.Visible = true;
						lblSalePriceLabel.Visible = true;
						lblLabeledPrice.Visible = true;
						lblLabeledWeight.Visible = true;
						lblUnitsLabel.Visible = false;
						lblUnitsValue.Visible = false;
						btnAddCase.Visible = false;
					}
					
					txtQuantity.Visible = true;

					// if not a DSD supplier, warn the user
					if (! _notOnFileFlag && UIManager.PromptOnDsdPrimaryVendor && supplierId > 0 && supplierId > 20)
					{
						Utils.PlaySound("wrong.wav");
						DialogResult result = MessageBox.Show("The primary vendor for this item is not Redfield.  Continue?", "Inventory",
							MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						if (result == DialogResult.No)
						{
							ClearItem();
							return;
						}
					}
				}

				// Moving focus to the quantity box lets Enter there save the item through
				// txtQuantity_KeyPress.
				UIManager.FocusControl(txtQuantity);		
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Weight is sale price over unit price, rounded to three places: 19.95 at 3.99 a pound
		/// gives 5.000. A zero unit price returns 0 instead of dividing.
		/// </summary>
		private decimal CalcPounds(decimal salePrice, decimal unitPrice)
		{
			decimal weight = 0;

			if (unitPrice != 0)
			{
				weight = salePrice / unitPrice;
				weight = decimal.Round(weight, 3);
			}

			return weight;
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveItem();
			ClearItem();
		}

		/// <summary>
		/// For normal items on file, a total of 27 with a pack of 12 shows 2 cases and 3.00 units.
		/// Not-on-file items show the whole total as units, and weighed items show pounds to three
		/// places in the Cases row.
		/// </summary>
		private void DecodeQty(decimal qty)
		{
			if (!_randomWeightFlag)
			{
				if (!_notOnFileFlag)
				{
					int ipack = int.Parse(lblPack.Text);
					decimal cases = qty / ipack;
					cases = decimal.Truncate(cases);
					lblCasesValue.Text = cases.ToString();
					decimal units = decimal.Remainder(qty, ipack);
					lblUnitsValue.Text = units.ToString("n2");
				}
				else
				{
					lblUnitsValue.Text = qty.ToString("n2"); ;
				}
			}
			else
			{
				lblCasesValue.Text = qty.ToString("n3");
				lblUnitsValue.Text = "";
			}	

		}

		/// <summary>
		/// Returns the new total to store, which is _oldQuantity plus the amount added. For normal
		/// items, Cases multiplies the box by the pack, so 2 cases of 12 on top of 27 gives 51, and
		/// Units adds the box as entered. Any parse failure makes the added amount 0.
		/// </summary>
		private decimal CalcQty(QuantityAddMode calcStyle)
		{
			decimal addTotal = 0;

			// if non random weight
			if (!_randomWeightFlag) 
			{
				try
				{
					int ipack = int.Parse(lblPack.Text);
					if (calcStyle == QuantityAddMode.Cases)
					{
						addTotal = decimal.Parse(txtQuantity.Text) * (decimal) ipack;
					}
					else if (calcStyle == QuantityAddMode.Units)
					{
						addTotal += decimal.Parse(txtQuantity.Text);	
					}
				}
				catch
				{
					addTotal = 0;
				}
			}
			else
			{
				decimal total = 0;

				// pounds mode
				if (calcStyle == QuantityAddMode.Pounds)
				{
					// With the Units row blank, as QueryItem leaves it for weighed items, packages
					// stays 1 and the pounds in the box are added.
					decimal packages = 1;
					if (lblUnitsValue.Text != "") 
					{
						packages = decimal.Parse(txtQuantity.Text);
					}

					if (txtQuantity.Text != "") total = decimal.Parse(txtQuantity.Text);
					addTotal = total * packages;
				}
				// add packages but full pounds
				else if (calcStyle == QuantityAddMode.Units)
				{
					// Adds the number of packages in the box times the labeled weight of one
					// package.
					decimal packages = decimal.Parse(txtQuantity.Text);
					total = decimal.Parse(lblLabeledWeight.Text);
					addTotal = packages * total;
				}
			}

			return _oldQuantity + addTotal;
		}

		/// <summary>
		/// The row id for an insert is generated by the database with NEWID() and read back as a
		/// scalar.
		/// </summary>
		private Guid GetNewGuid()
		{
			using (SqlCommand cmd = new SqlCommand("select NEWID()"))
			{
				Guid result = (Guid)SqlHelper.ExecQueryAsScalar(cmd);
				return result;
			}
		}

		/// <summary>
		/// Resets the message to green, then picks pounds for weighed items and otherwise the
		/// configured default unit.
		/// </summary>
		private void SaveItem()
		{
			lblMsg.Text = "";
			lblMsg.ForeColor = System.Drawing.Color.Green;
			if (_randomWeightFlag) 
			{
				SaveItem(QuantityAddMode.Pounds);
			}
			else 
			{
				if (UIManager.ScanDefaultUnit == UIManager.AutoScanUnitEnum.Case)
				{
					SaveItem(QuantityAddMode.Cases);
				}
				else
				{
					SaveItem(QuantityAddMode.Units);
				}
			}
			
		}

		/// <summary>
		/// Does nothing if the UPC, quantity or department is blank. Both branches call
		/// BatchItem_InsertUpdate with the total from CalcQty. The insert branch also passes a new
		/// row id and the expanded UPC; the update branch passes the UPC as it is in the box.
		/// </summary>
		private void SaveItem(QuantityAddMode calcStyle)
		{
			if (txtUpc.Text == "") return;// return if upc if blank
			if (txtQuantity.Text == "") return; // return if qty is blank
			if (lblDepartmentId.Text == "") return;

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				using (SqlCommand cmd = new SqlCommand())				
				{
					if (_newItemFlag)
					{
						cmd.CommandType = CommandType.StoredProcedure;
						cmd.CommandText = "BatchItem_InsertUpdate";
						cmd.Parameters.Add("@batchId", UIManager.CurrentBatchId);
						cmd.Parameters.Add("@storeId", UIManager.CurrentStoreId);
						_rowId = GetNewGuid();
						cmd.Parameters.Add("@rowId", _rowId);
						cmd.Parameters.Add("@upc", WELVAVOUtils.ExpandUpc(txtUpc.Text));
						cmd.Parameters.Add("@departmentId", int.Parse(lblDepartmentId.Tag.ToString()));
						cmd.Parameters.Add("@qty", CalcQty(calcStyle));
						// Normal items save the shown unit price. Weighed items save
						// _regUnitPrice, because their price label holds the current per-pound
						// price.
						if (!_randomWeightFlag) cmd.Parameters.Add("@regularUnitPrice", decimal.Parse(lblUnitPrice.Text));
						else cmd.Parameters.Add("@regularUnitPrice", _regUnitPrice);
						cmd.Parameters.Add("@cost", decimal.Parse(lblUnitCost.Text));
                        cmd.Parameters.Add("@reasonCode", DBNull.Value);
						if (_randomWeightFlag && lblUnitsValue.Text != "") cmd.Parameters.Add("@comments", lblUnitsValue.Text + " packages");
						else cmd.Parameters.Add("@comments", "");
						SqlHelper.ExecQueryAsNonQuery(cmd);
						// The message reads the quantity back from the parameter, so it shows the
						// total that was sent.
						lblMsg.Text = string.Format("Added {0}, qty is {1:n3}", txtUpc.Text, cmd.Parameters["@qty"].Value);
						// After the insert, any later save of the same scan goes down the update
						// path.
						_newItemFlag=false;
					}
					else
					{
						// do update
						cmd.CommandType = CommandType.StoredProcedure;
						cmd.CommandText = "BatchItem_InsertUpdate";
						cmd.Parameters.Add("@batchId", UIManager.CurrentBatchId);
						cmd.Parameters.Add("@storeId", UIManager.CurrentStoreId);
						cmd.Parameters.Add("@upc", txtUpc.Text);
						cmd.Parameters.Add("@departmentId", int.Parse(lblDepartmentId.Tag.ToString()));
						cmd.Parameters.Add("@qty", CalcQty(calcStyle));
						if (!_randomWeightFlag) cmd.Parameters.Add("@regularUnitPrice", decimal.Parse(lblUnitPrice.Text));
						else cmd.Parameters.Add("@regularUnitPrice", _regUnitPrice);
						cmd.Parameters.Add("@cost", decimal.Parse(lblUnitCost.Text));
                        cmd.Parameters.Add("@reasonCode", DBNull.Value);
						cmd.Parameters.Add("@comments", _saveComment);
						SqlHelper.ExecQueryAsNonQuery(cmd);
						lblMsg.Text = string.Format("Updated {0}, qty is {1:n3}", txtUpc.Text, cmd.Parameters["@qty"].Value);
					}
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnDel_Click(object sender, System.EventArgs e)
		{
			pnlMoreButtons.Visible = false;
			DeleteItem();
			ClearItem();
		}

		private void DeleteItem()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
			
				using (SqlCommand cmd = new SqlCommand())
				{				
					// This deletes by the row id from the last lookup or insert. For an item never
					// saved, that id is empty and matches no row.
					cmd.CommandText = "delete from BatchItem where batchId = @batchId and storeid=@storeId and rowId=@rowId";

					cmd.Parameters.Add("@batchId", UIManager.CurrentBatchId);
					cmd.Parameters.Add("@storeId", UIManager.CurrentStoreId);
					cmd.Parameters.Add("@rowId", _rowId);
					SqlHelper.ExecQueryAsNonQuery(cmd);
					lblMsg.Text = "Deleted " + txtUpc.Text + " from batch.";
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Opens the price entry screen; the price that comes back is picked up in RefreshData.
		/// </summary>
		private void lblUnitPriceLabel_LinkClicked(object sender, OpenNETCF.Windows.Forms.LinkLabel2LinkClickedEventArgs e)
		{
			// a price update is only allowed while the label is blue - this means the item is not on file
			if (lblUnitPriceLabel.LinkColor != Color.Blue) return;

			UIManager.GetPrice();
		}

		private void txtUpc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter expands the typed code and runs the lookup; marking the key handled keeps the
			// carriage return out of the text box.
			if (e.KeyChar == '\r')
			{
				txtUpc.Text = ExpandUpc(txtUpc.Text);
				lblMsg.Text = "";
				lblMsg.ForeColor = System.Drawing.Color.Green;
				QueryItem();
				e.Handled = true;
			}
		}

		private void btnAddCase_Click(object sender, System.EventArgs e)
		{
			// +Case always adds whole cases, whatever the default scan unit is.
			SaveItem(QuantityAddMode.Cases);
			ClearItem();
		}

		private void btnAddUnit_Click(object sender, System.EventArgs e)
		{
			if (!_randomWeightFlag) SaveItem(QuantityAddMode.Units);
			else SaveItem(QuantityAddMode.Units);

			ClearItem();
		}

		private void txtQuantity_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter saves with the default unit and clears the form for the next scan.
			if (e.KeyChar == '\r')
			{
				SaveItem();
				ClearItem();
			}	
		}

		private void itemListButton_Click(object sender, System.EventArgs e)
		{
			pnlMoreButtons.Visible=false;
			UIManager.ShowItems();
		}

		/// <summary>
		/// The form passes itself when connecting the scanner on Activated and disconnecting on
		/// Deactivate, so the connection lasts only while the form is active.
		/// </summary>
		private void BatchItemForm_Activated(object sender, System.EventArgs e)
		{
			WELVAVOUtils.ConnectScanner(this);		
		}

		private void BatchItemForm_Deactivate(object sender, System.EventArgs e)
		{
		
			WELVAVOUtils.DisconnectScanner(this);
		}
#region IDecoding
		public void HookKeyDown()
		{
			// The flag stops the handler from being attached twice, which would run a scan twice
			// per key press.
			if (_keyDownHooked) return;
			this.KeyDown +=new KeyEventHandler(BatchItemForm_KeyDown);
			_keyDownHooked = true;
		}

		public void UnhookKeyDown()
		{
			if (!_keyDownHooked) return;
			// Removing with a new delegate works because delegates with the same target and method
			// compare equal.
			this.KeyDown -= new KeyEventHandler(BatchItemForm_KeyDown);
			_keyDownHooked = false;
		}


		/// <summary>
		/// Saves whatever item is on screen before handling the new code; on a cleared form the
		/// blank UPC makes SaveItem return at once.
		/// </summary>
		public void OnDecode(DecodeEventArgs args)
		{
			//if we were already scanning an item, save it
			SaveItem();
			ClearItem();

			// Code128 data is treated as a supplier SKU, padded to 13 digits and looked up in
			// supplierproduct to find the product UPC.
			if(args.Symbology == Symbology.Code128)
			{
				// expand to 13 digits
				string scannedSku = args.Data.PadLeft(13, '0'); ;

				string sql = "select p.upc, b.brandname, p.branditemdescription, sp.suppliersku, sp.packagesize, sp.productcost from product p inner join brand b on b.brandid = p.brandid inner join supplierproduct sp on sp.upc = p.upc where sp.suppliersku=@sku";

				SqlCommand cmd = new SqlCommand(sql);
				cmd.Parameters.Add("@sku", scannedSku);
				DataTable skus = SqlHelper.ExecQueryAsDataTable(cmd);
				if (skus.Rows.Count == 1)
				{
					txtUpc.Text = skus.Rows[0]["upc"].ToString();
				}
				else
				{
					// No match shows a message and stops; more than one match puts the table in
					// the cache for a pick list. In that case the UPC stays blank, so the
					// QueryItem call below returns at once.
					if (skus.Rows.Count == 0)
					{
						ClearItem();
						lblMsg.Text = string.Format("Sku '{0}' is not on file", Utils.FormatSku(scannedSku));
						Utils.PlaySound("error.wav");						
						return;
					}
					else
					{
						Utils.SetCachedObject("skuList", skus);
						UIManager.GetItemFromSkuList();
					}
				}
			}
			else if (args.Symbology == Symbology.UpcE0  || args.Symbology == Symbology.UpcE1)
			{
				txtUpc.Text = WELVAVOUtils.ExpandUpcE(args.Data);

			}                
			else
			{
				txtUpc.Text = WELVAVOUtils.ExpandUpc(args.Data);
			}
                     
			// Each symbology path leaves its normalized code in the UPC box before the lookup.
			QueryItem();
		}
#endregion
		private void txtUpc_GotFocus(object sender, EventArgs e)
		{
			// Selecting all text lets the next scan or typed code replace the old one.
			txtUpc.SelectAll();
		}

		private void pnlMoreButtons_Paint(object sender, PaintEventArgs e)
		{
			Pen p = new Pen(Color.Black);
			// One pixel is taken off the width and height so the right and bottom edges of the
			// border fall inside the panel.
			Rectangle r = new Rectangle(0,0, pnlMoreButtons.Size.Width -1 , pnlMoreButtons.Size.Height - 1);
			e.Graphics.DrawRectangle(p, r); 
		}

		private void quickLabelButton_Click(object sender, EventArgs e)
		{
			// Sends the current UPC and user id to the item service; a sound plays only when the
			// response is successful.
			if (txtUpc.Text == "") return;

			LabelRequestRequest req = new  LabelRequestRequest();
			req.Upc = txtUpc.Text;
			req.UserId = WebRefHelper.CurrentUserId;
			LabelRequestResponse resp = WebRefHelper.ItemService.RequestLabel(req);
			if (resp.Successful) Utils.PlaySound("Default.wav");
		}

		#region IEscKey Members

		public void HandleEscKey()
		{
			HandleBack();
		}

		#endregion

		private void BatchItemForm_KeyDown(object sender, KeyEventArgs e)
		{
			// The Print key starts a scan, and the key is marked handled.
			if (e.KeyCode == Keys.Print) 
			{		
				WELVAVOUtils.ScanBarcode(this);
				e.Handled = true;
			}
		}

		private void BatchItemForm_KeyUp(object sender, KeyEventArgs e)
		{
			// Releasing Print reattaches the key-down handler if it was detached; HookKeyDown does
			// nothing when it is already attached.
			if (e.KeyCode == Keys.Print) 
			{		
				HookKeyDown();
				e.Handled = true;
			}
		}
	}
}
