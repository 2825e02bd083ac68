/*
 * Asks for a unit price for the batch item and hands it back through the shared object cache under
 * the key "manualPrice". OK stores the text box contents as typed, while Cancel or Esc store null
 * instead. Both paths then return via UIManager.ResumeBatchItem, so the next screen can tell a
 * price from a cancel by the cached value. Preload puts focus in the price box.
 */
using System;
using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Lib;

namespace Inventory
{
    public class ManualPriceForm : Form, IPreload, IEscKey
    {
        #region Member Variables

        private Label label1;
        private Button btnCancel;
        private Button btnOK;
        private Timer focusTimer;
        private TextBox txtUnitPrice;

        #endregion Member Variables

        #region Constructor

        public ManualPriceForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion Constructor

        #region Overridden Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion Overridden Methods
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
        {
            this.label1 = new Label();
            this.txtUnitPrice = new TextBox();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.focusTimer = new Timer();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 30);
            this.label1.Text = "Unit Price:";
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.Location = new System.Drawing.Point(192, 74);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.Size = new System.Drawing.Size(208, 41);
            this.txtUnitPrice.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnCancel.Location = new System.Drawing.Point(337, 561);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(140, 40);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnOK.Location = new System.Drawing.Point(193, 561);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(140, 40);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // focusTimer
            // 
            this.focusTimer.Interval = 200;
            // 
            // ManualPriceForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtUnitPrice);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, 52);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManualPriceForm";
            this.Text = "Manual Price";
            this.ResumeLayout(false);
        }
        #endregion

        #region Private Methods

        private static void HandleClose()
        {
            // Clearing the key keeps a price from an earlier visit from being reused after a
            // cancel.
            Utils.SetCachedObject("manualPrice", null);
            UIManager.ResumeBatchItem();
        }

        #endregion Private Methods
        #region Event Handlers
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The raw text is cached as a string, even when it is empty or not a number.
            Utils.SetCachedObject("manualPrice", txtUnitPrice.Text);
            UIManager.ResumeBatchItem();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            HandleClose();
        }
        #endregion Event Handlers
        #region IPreload Members

        public void Preload()
        {
            UIManager.FocusControl(txtUnitPrice);
        }

        #endregion
        #region IEscKey Members

        public void HandleEscKey()
        {
            HandleClose();
        }

        #endregion
    }
}
