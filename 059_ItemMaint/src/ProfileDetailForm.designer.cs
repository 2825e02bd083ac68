namespace ItemMaint
{
    partial class ProfileDetailForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.quitButton = new System.Windows.Forms.Button();
            this.fieldNameLabel = new System.Windows.Forms.Label();
            this.fieldValueLabel = new System.Windows.Forms.Label();
            this.newFieldValueTextbox = new System.Windows.Forms.TextBox();
            this.fieldHelpLabel = new System.Windows.Forms.Label();
            this.saveNextButton = new System.Windows.Forms.Button();
            this.newValueLabel = new System.Windows.Forms.Label();
            this.messagePanel = new System.Windows.Forms.Panel();
            this.visibleFieldsLabel = new System.Windows.Forms.Label();
            this.messageLabel = new System.Windows.Forms.Label();
            this.updatesPosLabel = new System.Windows.Forms.Label();
            this.prevButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.priceLabel = new System.Windows.Forms.Label();
            this.age21Button = new System.Windows.Forms.Button();
            this.age18Button = new System.Windows.Forms.Button();
            this.wicButton = new System.Windows.Forms.Button();
            this.foodStampButton = new System.Windows.Forms.Button();
            this.taxAButton = new System.Windows.Forms.Button();
            this.posValidButton = new System.Windows.Forms.Button();
            this.upcLabel = new System.Windows.Forms.Label();
            this.sizeUomDeptLabel = new System.Windows.Forms.Label();
            this.itemDescriptionLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new OpenNETCF.Windows.Forms.GroupBox();
            this.nextAfterEnterCheckbox = new System.Windows.Forms.CheckBox();
            this.productGroupsButton = new System.Windows.Forms.Button();
            this.pnlProductGroups = new System.Windows.Forms.Panel();
            this.productGroupsListView = new System.Windows.Forms.ListView();
            this.colTagId = new System.Windows.Forms.ColumnHeader();
            this.colTagName = new System.Windows.Forms.ColumnHeader();
            this.allGroupsButton = new System.Windows.Forms.Button();
            this.noGroupsButton = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.messagePanel.SuspendLayout();
            this.pnlProductGroups.SuspendLayout();
            this.SuspendLayout();
            // 
            // quitButton
            // 
            this.quitButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.quitButton.Location = new System.Drawing.Point(0, 565);
            this.quitButton.Name = "quitButton";
            this.quitButton.Size = new System.Drawing.Size(102, 40);
            this.quitButton.TabIndex = 99;
            this.quitButton.Text = "Back";
            this.quitButton.Click += new System.EventHandler(this.quitButton_Click);
            // 
            // fieldNameLabel
            // 
            this.fieldNameLabel.ForeColor = System.Drawing.Color.Blue;
            this.fieldNameLabel.Location = new System.Drawing.Point(30, 166);
            this.fieldNameLabel.Name = "fieldNameLabel";
            this.fieldNameLabel.Size = new System.Drawing.Size(308, 40);
            this.fieldNameLabel.Text = "[Field Name]";
            // 
            // fieldValueLabel
            // 
            this.fieldValueLabel.Location = new System.Drawing.Point(30, 206);
            this.fieldValueLabel.Name = "fieldValueLabel";
            this.fieldValueLabel.Size = new System.Drawing.Size(416, 70);
            this.fieldValueLabel.Text = "[Field Value]";
            // 
            // newFieldValueTextbox
            // 
            this.newFieldValueTextbox.Location = new System.Drawing.Point(28, 312);
            this.newFieldValueTextbox.Name = "newFieldValueTextbox";
            this.newFieldValueTextbox.Size = new System.Drawing.Size(416, 41);
            this.newFieldValueTextbox.TabIndex = 66;
            this.newFieldValueTextbox.TextChanged += new System.EventHandler(this.newFieldValueTextbox_TextChanged);
            this.newFieldValueTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.newFieldValueTextbox_KeyPress);
            // 
            // fieldHelpLabel
            // 
            this.fieldHelpLabel.Location = new System.Drawing.Point(28, 360);
            this.fieldHelpLabel.Name = "fieldHelpLabel";
            this.fieldHelpLabel.Size = new System.Drawing.Size(416, 66);
            // 
            // saveNextButton
            // 
            this.saveNextButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.saveNextButton.Location = new System.Drawing.Point(300, 565);
            this.saveNextButton.Name = "saveNextButton";
            this.saveNextButton.Size = new System.Drawing.Size(180, 40);
            this.saveNextButton.TabIndex = 94;
            this.saveNextButton.Text = "Save/Next";
            this.saveNextButton.Click += new System.EventHandler(this.saveNextButton_Click);
            // 
            // newValueLabel
            // 
            this.newValueLabel.Location = new System.Drawing.Point(30, 276);
            this.newValueLabel.Name = "newValueLabel";
            this.newValueLabel.Size = new System.Drawing.Size(188, 28);
            this.newValueLabel.Text = "New Value:";
            // 
            // messagePanel
            // 
            this.messagePanel.BackColor = System.Drawing.Color.DimGray;
            this.messagePanel.Controls.Add(this.visibleFieldsLabel);
            this.messagePanel.Controls.Add(this.messageLabel);
            this.messagePanel.Location = new System.Drawing.Point(0, 511);
            this.messagePanel.Name = "messagePanel";
            this.messagePanel.Size = new System.Drawing.Size(480, 54);
            // 
            // visibleFieldsLabel
            // 
            this.visibleFieldsLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.visibleFieldsLabel.ForeColor = System.Drawing.Color.White;
            this.visibleFieldsLabel.Location = new System.Drawing.Point(338, 12);
            this.visibleFieldsLabel.Name = "visibleFieldsLabel";
            this.visibleFieldsLabel.Size = new System.Drawing.Size(134, 28);
            this.visibleFieldsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // messageLabel
            // 
            this.messageLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.messageLabel.ForeColor = System.Drawing.Color.White;
            this.messageLabel.Location = new System.Drawing.Point(0, 12);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(326, 28);
            this.messageLabel.Text = "Ready.";
            // 
            // updatesPosLabel
            // 
            this.updatesPosLabel.BackColor = System.Drawing.Color.Red;
            this.updatesPosLabel.ForeColor = System.Drawing.Color.White;
            this.updatesPosLabel.Location = new System.Drawing.Point(272, 448);
            this.updatesPosLabel.Name = "updatesPosLabel";
            this.updatesPosLabel.Size = new System.Drawing.Size(206, 34);
            this.updatesPosLabel.Text = "UPDATES POS";
            this.updatesPosLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.updatesPosLabel.Visible = false;
            // 
            // prevButton
            // 
            this.prevButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.prevButton.Location = new System.Drawing.Point(100, 565);
            this.prevButton.Name = "prevButton";
            this.prevButton.Size = new System.Drawing.Size(102, 40);
            this.prevButton.TabIndex = 93;
            this.prevButton.Text = "<< Prev";
            this.prevButton.Click += new System.EventHandler(this.prevButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.nextButton.Location = new System.Drawing.Point(200, 565);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(102, 40);
            this.nextButton.TabIndex = 92;
            this.nextButton.Text = "Next>>";
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // priceLabel
            // 
            this.priceLabel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.priceLabel.Location = new System.Drawing.Point(4, 38);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(366, 38);
            this.priceLabel.Text = "N-3/99.99, C-2/99.99";
            // 
            // age21Button
            // 
            this.age21Button.BackColor = System.Drawing.Color.Red;
            this.age21Button.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.age21Button.ForeColor = System.Drawing.Color.White;
            this.age21Button.Location = new System.Drawing.Point(422, 76);
            this.age21Button.Name = "age21Button";
            this.age21Button.Size = new System.Drawing.Size(58, 36);
            this.age21Button.TabIndex = 115;
            this.age21Button.TabStop = false;
            this.age21Button.Text = "Alc";
            // 
            // age18Button
            // 
            this.age18Button.BackColor = System.Drawing.Color.Red;
            this.age18Button.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.age18Button.ForeColor = System.Drawing.Color.White;
            this.age18Button.Location = new System.Drawing.Point(374, 76);
            this.age18Button.Name = "age18Button";
            this.age18Button.Size = new System.Drawing.Size(46, 36);
            this.age18Button.TabIndex = 114;
            this.age18Button.TabStop = false;
            this.age18Button.Text = "Tob";
            // 
            // wicButton
            // 
            this.wicButton.BackColor = System.Drawing.Color.Green;
            this.wicButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.wicButton.ForeColor = System.Drawing.Color.White;
            this.wicButton.Location = new System.Drawing.Point(422, 40);
            this.wicButton.Name = "wicButton";
            this.wicButton.Size = new System.Drawing.Size(58, 34);
            this.wicButton.TabIndex = 113;
            this.wicButton.TabStop = false;
            this.wicButton.Text = "WIC";
            // 
            // foodStampButton
            // 
            this.foodStampButton.BackColor = System.Drawing.Color.Green;
            this.foodStampButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.foodStampButton.ForeColor = System.Drawing.Color.White;
            this.foodStampButton.Location = new System.Drawing.Point(374, 40);
            this.foodStampButton.Name = "foodStampButton";
            this.foodStampButton.Size = new System.Drawing.Size(46, 34);
            this.foodStampButton.TabIndex = 112;
            this.foodStampButton.TabStop = false;
            this.foodStampButton.Text = "FS";
            // 
            // taxAButton
            // 
            this.taxAButton.BackColor = System.Drawing.Color.Green;
            this.taxAButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.taxAButton.ForeColor = System.Drawing.Color.White;
            this.taxAButton.Location = new System.Drawing.Point(422, 2);
            this.taxAButton.Name = "taxAButton";
            this.taxAButton.Size = new System.Drawing.Size(58, 36);
            this.taxAButton.TabIndex = 111;
            this.taxAButton.TabStop = false;
            this.taxAButton.Text = "TX";
            // 
            // posValidButton
            // 
            this.posValidButton.BackColor = System.Drawing.Color.Green;
            this.posValidButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.posValidButton.ForeColor = System.Drawing.Color.White;
            this.posValidButton.Location = new System.Drawing.Point(374, 2);
            this.posValidButton.Name = "posValidButton";
            this.posValidButton.Size = new System.Drawing.Size(46, 36);
            this.posValidButton.TabIndex = 110;
            this.posValidButton.TabStop = false;
            this.posValidButton.Text = "PV";
            // 
            // upcLabel
            // 
            this.upcLabel.Location = new System.Drawing.Point(2, 4);
            this.upcLabel.Name = "upcLabel";
            this.upcLabel.Size = new System.Drawing.Size(208, 30);
            this.upcLabel.Text = "000-11213-00750";
            // 
            // sizeUomDeptLabel
            // 
            this.sizeUomDeptLabel.Location = new System.Drawing.Point(2, 78);
            this.sizeUomDeptLabel.Name = "sizeUomDeptLabel";
            this.sizeUomDeptLabel.Size = new System.Drawing.Size(368, 30);
            this.sizeUomDeptLabel.Text = "Size, Uom, Department Label";
            // 
            // itemDescriptionLabel
            // 
            this.itemDescriptionLabel.Location = new System.Drawing.Point(2, 112);
            this.itemDescriptionLabel.Name = "itemDescriptionLabel";
            this.itemDescriptionLabel.Size = new System.Drawing.Size(480, 30);
            this.itemDescriptionLabel.Text = "Brand and Item Description";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(4, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 2);
            // 
            // nextAfterEnterCheckbox
            // 
            this.nextAfterEnterCheckbox.Checked = true;
            this.nextAfterEnterCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nextAfterEnterCheckbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.nextAfterEnterCheckbox.Location = new System.Drawing.Point(4, 444);
            this.nextAfterEnterCheckbox.Name = "nextAfterEnterCheckbox";
            this.nextAfterEnterCheckbox.Size = new System.Drawing.Size(256, 38);
            this.nextAfterEnterCheckbox.TabIndex = 138;
            this.nextAfterEnterCheckbox.Text = "Next after <ENTER>";
            this.nextAfterEnterCheckbox.Click += new System.EventHandler(this.nextAfterEnterCheckbox_Click);
            // 
            // productGroupsButton
            // 
            this.productGroupsButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.productGroupsButton.ForeColor = System.Drawing.Color.Black;
            this.productGroupsButton.Location = new System.Drawing.Point(216, 0);
            this.productGroupsButton.Name = "productGroupsButton";
            this.productGroupsButton.Size = new System.Drawing.Size(156, 36);
            this.productGroupsButton.TabIndex = 150;
            this.productGroupsButton.TabStop = false;
            this.productGroupsButton.Text = "Groups(0)";
            this.productGroupsButton.Click += new System.EventHandler(this.productGroupsButton_Click);
            // 
            // pnlProductGroups
            // 
            this.pnlProductGroups.Controls.Add(this.productGroupsListView);
            this.pnlProductGroups.Controls.Add(this.allGroupsButton);
            this.pnlProductGroups.Controls.Add(this.noGroupsButton);
            this.pnlProductGroups.Location = new System.Drawing.Point(216, 40);
            this.pnlProductGroups.Name = "pnlProductGroups";
            this.pnlProductGroups.Size = new System.Drawing.Size(268, 306);
            this.pnlProductGroups.Visible = false;
            // 
            // productGroupsListView
            // 
            this.productGroupsListView.CheckBoxes = true;
            this.productGroupsListView.Columns.Add(this.colTagId);
            this.productGroupsListView.Columns.Add(this.colTagName);
            this.productGroupsListView.FullRowSelect = true;
            this.productGroupsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.productGroupsListView.Location = new System.Drawing.Point(0, 0);
            this.productGroupsListView.Name = "productGroupsListView";
            this.productGroupsListView.Size = new System.Drawing.Size(268, 266);
            this.productGroupsListView.TabIndex = 0;
            this.productGroupsListView.View = System.Windows.Forms.View.Details;
            this.productGroupsListView.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.productGroupsListView_ItemCheck);
            this.productGroupsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.productGroupsListView_KeyDown);
            // 
            // colTagId
            // 
            this.colTagId.Text = "";
            this.colTagId.Width = 40;
            // 
            // colTagName
            // 
            this.colTagName.Text = "Name";
            this.colTagName.Width = 170;
            // 
            // allGroupsButton
            // 
            this.allGroupsButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.allGroupsButton.ForeColor = System.Drawing.Color.Black;
            this.allGroupsButton.Location = new System.Drawing.Point(0, 266);
            this.allGroupsButton.Name = "allGroupsButton";
            this.allGroupsButton.Size = new System.Drawing.Size(134, 40);
            this.allGroupsButton.TabIndex = 162;
            this.allGroupsButton.TabStop = false;
            this.allGroupsButton.Text = "Choose";
            this.allGroupsButton.Click += new System.EventHandler(this.allGroupsButton_Click);
            // 
            // noGroupsButton
            // 
            this.noGroupsButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.noGroupsButton.ForeColor = System.Drawing.Color.Black;
            this.noGroupsButton.Location = new System.Drawing.Point(132, 266);
            this.noGroupsButton.Name = "noGroupsButton";
            this.noGroupsButton.Size = new System.Drawing.Size(134, 40);
            this.noGroupsButton.TabIndex = 163;
            this.noGroupsButton.TabStop = false;
            this.noGroupsButton.Text = "None";
            this.noGroupsButton.Click += new System.EventHandler(this.noGroupsButton_Click_1);
            // 
            // btnModify
            // 
            this.btnModify.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnModify.Location = new System.Drawing.Point(28, 276);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(416, 77);
            this.btnModify.TabIndex = 162;
            this.btnModify.Text = "Change...";
            this.btnModify.Visible = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // ProfileDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.pnlProductGroups);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.productGroupsButton);
            this.Controls.Add(this.nextAfterEnterCheckbox);
            this.Controls.Add(this.priceLabel);
            this.Controls.Add(this.age21Button);
            this.Controls.Add(this.age18Button);
            this.Controls.Add(this.wicButton);
            this.Controls.Add(this.foodStampButton);
            this.Controls.Add(this.taxAButton);
            this.Controls.Add(this.posValidButton);
            this.Controls.Add(this.upcLabel);
            this.Controls.Add(this.sizeUomDeptLabel);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.prevButton);
            this.Controls.Add(this.updatesPosLabel);
            this.Controls.Add(this.messagePanel);
            this.Controls.Add(this.newValueLabel);
            this.Controls.Add(this.saveNextButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.fieldHelpLabel);
            this.Controls.Add(this.newFieldValueTextbox);
            this.Controls.Add(this.fieldValueLabel);
            this.Controls.Add(this.fieldNameLabel);
            this.Controls.Add(this.quitButton);
            this.Controls.Add(this.itemDescriptionLabel);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "ProfileDetailForm";
            this.Text = "ProfileDetailForm";
            this.Deactivate += new System.EventHandler(this.ProfileDetailForm_Deactivate);
            this.Load += new System.EventHandler(this.ProfileDetailForm_Load);
            this.Activated += new System.EventHandler(this.ProfileDetailForm_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ProfileDetailForm_KeyUp);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProfileDetailForm_KeyDown);
          this.messagePanel.ResumeLayout(false);
            this.pnlProductGroups.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button quitButton;
        private System.Windows.Forms.Label fieldNameLabel;
        private System.Windows.Forms.Label fieldValueLabel;
        private System.Windows.Forms.TextBox newFieldValueTextbox;
        private System.Windows.Forms.Label fieldHelpLabel;
        private System.Windows.Forms.Button saveNextButton;
        private System.Windows.Forms.Label newValueLabel;
        private System.Windows.Forms.Panel messagePanel;
        private System.Windows.Forms.Label visibleFieldsLabel;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Label updatesPosLabel;
        private System.Windows.Forms.Button prevButton;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.Button age21Button;
        private System.Windows.Forms.Button age18Button;
        private System.Windows.Forms.Button wicButton;
        private System.Windows.Forms.Button foodStampButton;
        private System.Windows.Forms.Button taxAButton;
        private System.Windows.Forms.Button posValidButton;
        private System.Windows.Forms.Label upcLabel;
        private System.Windows.Forms.Label sizeUomDeptLabel;
        private System.Windows.Forms.Label itemDescriptionLabel;
        private OpenNETCF.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox nextAfterEnterCheckbox;
        private System.Windows.Forms.Button productGroupsButton;
        private System.Windows.Forms.Panel pnlProductGroups;
        private System.Windows.Forms.ListView productGroupsListView;
        private System.Windows.Forms.ColumnHeader colTagId;
        private System.Windows.Forms.ColumnHeader colTagName;
        private System.Windows.Forms.Button allGroupsButton;
        private System.Windows.Forms.Button noGroupsButton;
        private System.Windows.Forms.Button btnModify;
    }
}
