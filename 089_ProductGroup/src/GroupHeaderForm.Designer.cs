namespace ProductGroup
{
    partial class GroupHeaderForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnBack = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.chkPricing = new System.Windows.Forms.CheckBox();
            this.chkAllowance = new System.Windows.Forms.CheckBox();
            this.chkCost = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.txtGroupType = new System.Windows.Forms.TextBox();
            this.btnGroupType = new System.Windows.Forms.Button();
            this.pnlGroupTypes = new System.Windows.Forms.Panel();
            this.lvGroupTypes = new System.Windows.Forms.ListView();
            this.colGroupType = new System.Windows.Forms.ColumnHeader();
            this.pnlGroupTypes.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(0, 544);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(160, 60);
            this.btnBack.TabIndex = 7;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnEdit.Location = new System.Drawing.Point(318, 544);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(160, 60);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSave.Location = new System.Drawing.Point(159, 544);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(160, 60);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkIsActive
            // 
            this.chkIsActive.Location = new System.Drawing.Point(76, 192);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(155, 40);
            this.chkIsActive.TabIndex = 3;
            this.chkIsActive.Text = "Active";
            this.chkIsActive.CheckStateChanged += new System.EventHandler(this.AnyCheckBox_CheckStateChanged);
            // 
            // chkPricing
            // 
            this.chkPricing.Location = new System.Drawing.Point(101, 241);
            this.chkPricing.Name = "chkPricing";
            this.chkPricing.Size = new System.Drawing.Size(222, 40);
            this.chkPricing.TabIndex = 4;
            this.chkPricing.Text = "Pricing";
            this.chkPricing.CheckStateChanged += new System.EventHandler(this.AnyCheckBox_CheckStateChanged);
            // 
            // chkAllowance
            // 
            this.chkAllowance.Location = new System.Drawing.Point(101, 287);
            this.chkAllowance.Name = "chkAllowance";
            this.chkAllowance.Size = new System.Drawing.Size(222, 40);
            this.chkAllowance.TabIndex = 5;
            this.chkAllowance.Text = "Allowance";
            this.chkAllowance.CheckStateChanged += new System.EventHandler(this.AnyCheckBox_CheckStateChanged);
            // 
            // chkCost
            // 
            this.chkCost.Location = new System.Drawing.Point(101, 333);
            this.chkCost.Name = "chkCost";
            this.chkCost.Size = new System.Drawing.Size(222, 40);
            this.chkCost.TabIndex = 6;
            this.chkCost.Text = "Cost";
            this.chkCost.CheckStateChanged += new System.EventHandler(this.AnyCheckBox_CheckStateChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 31);
            this.label1.Text = "Group Type";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 34);
            this.label2.Text = "Group Name";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(4, 124);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(473, 41);
            this.txtGroupName.TabIndex = 2;
            this.txtGroupName.TextChanged += new System.EventHandler(this.txtGroupName_TextChanged);
            // 
            // txtGroupType
            // 
            this.txtGroupType.Location = new System.Drawing.Point(3, 43);
            this.txtGroupType.Name = "txtGroupType";
            this.txtGroupType.Size = new System.Drawing.Size(402, 41);
            this.txtGroupType.TabIndex = 1;
            this.txtGroupType.TextChanged += new System.EventHandler(this.txtGroupType_TextChanged);
            // 
            // btnGroupType
            // 
            this.btnGroupType.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular);
            this.btnGroupType.Location = new System.Drawing.Point(411, 43);
            this.btnGroupType.Name = "btnGroupType";
            this.btnGroupType.Size = new System.Drawing.Size(66, 41);
            this.btnGroupType.TabIndex = 17;
            this.btnGroupType.Text = "...";
            this.btnGroupType.Click += new System.EventHandler(this.btnGroupType_Click);
            // 
            // pnlGroupTypes
            // 
            this.pnlGroupTypes.Controls.Add(this.lvGroupTypes);
            this.pnlGroupTypes.Location = new System.Drawing.Point(4, 87);
            this.pnlGroupTypes.Name = "pnlGroupTypes";
            this.pnlGroupTypes.Size = new System.Drawing.Size(401, 240);
            this.pnlGroupTypes.Visible = false;
            // 
            // lvGroupTypes
            // 
            this.lvGroupTypes.Columns.Add(this.colGroupType);
            this.lvGroupTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGroupTypes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvGroupTypes.Location = new System.Drawing.Point(0, 0);
            this.lvGroupTypes.Name = "lvGroupTypes";
            this.lvGroupTypes.Size = new System.Drawing.Size(401, 240);
            this.lvGroupTypes.TabIndex = 0;
            this.lvGroupTypes.View = System.Windows.Forms.View.Details;
            this.lvGroupTypes.SelectedIndexChanged += new System.EventHandler(this.lvGroupTypes_SelectedIndexChanged);
            // 
            // colGroupType
            // 
            this.colGroupType.Text = "Group Type";
            this.colGroupType.Width = 225;
            // 
            // GroupHeaderForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.pnlGroupTypes);
            this.Controls.Add(this.btnGroupType);
            this.Controls.Add(this.txtGroupType);
            this.Controls.Add(this.txtGroupName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkCost);
            this.Controls.Add(this.chkAllowance);
            this.Controls.Add(this.chkPricing);
            this.Controls.Add(this.chkIsActive);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnBack);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "GroupHeaderForm";
            this.Text = "Product Group";
            this.Load += new System.EventHandler(this.GroupHeaderForm_Load);
            this.pnlGroupTypes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.CheckBox chkPricing;
        private System.Windows.Forms.CheckBox chkAllowance;
        private System.Windows.Forms.CheckBox chkCost;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtGroupName;
        private System.Windows.Forms.TextBox txtGroupType;
        private System.Windows.Forms.Button btnGroupType;
        private System.Windows.Forms.Panel pnlGroupTypes;
        private System.Windows.Forms.ListView lvGroupTypes;
        private System.Windows.Forms.ColumnHeader colGroupType;
    }
}
