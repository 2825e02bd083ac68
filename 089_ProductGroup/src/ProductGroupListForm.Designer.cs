namespace ProductGroup
{
    partial class ProductGroupListForm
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
            this.groupTypesListView = new System.Windows.Forms.ListView();
            this.TagGroup = new System.Windows.Forms.ColumnHeader();
            this.btnQuit = new System.Windows.Forms.Button();
            this.groupNamesListView = new System.Windows.Forms.ListView();
            this.colTagName = new System.Windows.Forms.ColumnHeader();
            this.colTagId = new System.Windows.Forms.ColumnHeader();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.loadingPanel = new System.Windows.Forms.Panel();
            this.loadingLabel = new System.Windows.Forms.Label();
            this.loadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupTypesListView
            // 
            this.groupTypesListView.Columns.Add(this.TagGroup);
            this.groupTypesListView.Location = new System.Drawing.Point(0, 3);
            this.groupTypesListView.Name = "groupTypesListView";
            this.groupTypesListView.Size = new System.Drawing.Size(238, 516);
            this.groupTypesListView.TabIndex = 0;
            this.groupTypesListView.View = System.Windows.Forms.View.Details;
            this.groupTypesListView.SelectedIndexChanged += new System.EventHandler(this.groupTypesListView_SelectedIndexChanged);
            // 
            // TagGroup
            // 
            this.TagGroup.Text = "Group Type";
            this.TagGroup.Width = 225;
            // 
            // btnQuit
            // 
            this.btnQuit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQuit.Location = new System.Drawing.Point(0, 564);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(160, 40);
            this.btnQuit.TabIndex = 1;
            this.btnQuit.Text = "Quit";
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // groupNamesListView
            // 
            this.groupNamesListView.Columns.Add(this.colTagName);
            this.groupNamesListView.Columns.Add(this.colTagId);
            this.groupNamesListView.Location = new System.Drawing.Point(240, 3);
            this.groupNamesListView.Name = "groupNamesListView";
            this.groupNamesListView.Size = new System.Drawing.Size(238, 516);
            this.groupNamesListView.TabIndex = 2;
            this.groupNamesListView.View = System.Windows.Forms.View.Details;
            // 
            // colTagName
            // 
            this.colTagName.Text = "Group Name";
            this.colTagName.Width = 225;
            // 
            // colTagId
            // 
            this.colTagId.Text = "Id";
            this.colTagId.Width = 0;
            // 
            // btnOpen
            // 
            this.btnOpen.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnOpen.Location = new System.Drawing.Point(318, 525);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(160, 79);
            this.btnOpen.TabIndex = 3;
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnNew.Location = new System.Drawing.Point(159, 525);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(160, 40);
            this.btnNew.TabIndex = 4;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(159, 564);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(160, 40);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnRefresh.Location = new System.Drawing.Point(0, 525);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(160, 40);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // loadingPanel
            // 
            this.loadingPanel.Controls.Add(this.loadingLabel);
            this.loadingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadingPanel.Enabled = false;
            this.loadingPanel.Location = new System.Drawing.Point(0, 0);
            this.loadingPanel.Name = "loadingPanel";
            this.loadingPanel.Size = new System.Drawing.Size(480, 604);
            // 
            // loadingLabel
            // 
            this.loadingLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.loadingLabel.Location = new System.Drawing.Point(0, 194);
            this.loadingLabel.Name = "loadingLabel";
            this.loadingLabel.Size = new System.Drawing.Size(480, 102);
            this.loadingLabel.Text = "Loading...";
            this.loadingLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ProductGroupListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.loadingPanel);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.groupNamesListView);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.groupTypesListView);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "ProductGroupListForm";
            this.Text = "Product Groups";
            this.Load += new System.EventHandler(this.ProductGroupListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductGroupListForm_KeyDown);
            this.loadingPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView groupTypesListView;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.ListView groupNamesListView;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ColumnHeader TagGroup;
        private System.Windows.Forms.ColumnHeader colTagName;
        private System.Windows.Forms.ColumnHeader colTagId;
        private System.Windows.Forms.Panel loadingPanel;
        private System.Windows.Forms.Label loadingLabel;
    }
}
