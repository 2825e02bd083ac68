namespace CydeRex.Shared
{
    partial class Vendor
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject vendorStoreRepurchaseAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject vendorStoreRepurchaseAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject vendorStoreRepurchaseAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject vendorStoreRepurchaseAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colSectionId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSectionId.Caption = "SectionId";
            this.colSectionId.FieldName = "SectionId";
            this.colSectionId.Name = "colSectionId";
            this.colSectionId.OptionsColumn.AllowEdit = false;
            this.colCategoryClassDesc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colCategoryClassDesc.AppearanceHeader.Options.UseFont = true;
            this.colCategoryClassDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colCategoryClassDesc.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colCategoryClassDesc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colCategoryClassDesc.Caption = "CatClass";
            this.colCategoryClassDesc.FieldName = "CategoryClassDesc";
            this.colCategoryClassDesc.Name = "colCategoryClassDesc";
            this.colCategoryClassDesc.OptionsColumn.AllowEdit = false;
            this.gridView3.GridControl = this.vendorItemGrid;
            this.gridView3.Name = "gridView3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.refreshItemsButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1020, 32);
            this.panel1.TabIndex = 2;
            // 
            // flowLayoutPanel1
            //     
            this.flowLayoutPanel1.Controls.Add(this.lblStoreCombo);
            this.flowLayoutPanel1.Controls.Add(this.storeLookupEdit);
            this.flowLayoutPanel1.Controls.Add(this.editItemsButton);
            this.flowLayoutPanel1.Controls.Add(this.btnUnlink);
            this.flowLayoutPanel1.Controls.Add(this.atoOnButton);
            this.flowLayoutPanel1.Controls.Add(this.atoOffButton);
            this.flowLayoutPanel1.Controls.Add(this.atrOnButton);
            this.flowLayoutPanel1.Controls.Add(this.atrOffButton);
            this.flowLayoutPanel1.Controls.Add(this.btnSplitCharge);
            this.flowLayoutPanel1.Controls.Add(this.btnCaseDeposit);

            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(933, 32);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // lblStoreCombo
            // 
            this.lblStoreCombo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStoreCombo.Location = new System.Drawing.Point(3, 3);
            this.lblStoreCombo.Name = "lblStoreCombo";
            this.lblStoreCombo.Size = new System.Drawing.Size(26, 26);
            this.lblStoreCombo.TabIndex = 3;
            this.lblStoreCombo.Text = "Store";
            // 
            // storeLookupEdit
            // 
            this.storeLookupEdit.Location = new System.Drawing.Point(35, 6);
            this.storeLookupEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.storeLookupEdit.Name = "storeLookupEdit";
            this.storeLookupEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.storeLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.storeLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DbVal", "Name2", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayVal", "Name3")});
            this.storeLookupEdit.Properties.DisplayMember = "DisplayVal";
            this.storeLookupEdit.Properties.ImmediatePopup = true;
            this.storeLookupEdit.Properties.NullText = "(Choose Store)";
            this.storeLookupEdit.Properties.ShowFooter = false;
            this.storeLookupEdit.Properties.ShowHeader = false;
            this.storeLookupEdit.Properties.ValueMember = "DbVal";
            this.storeLookupEdit.Size = new System.Drawing.Size(100, 20);
            this.storeLookupEdit.TabIndex = 4;
            this.storeLookupEdit.EditValueChanged += new System.EventHandler(this.storeLookupEdit_EditValueChanged);
            // 
            // editItemsButton
            // 
            this.editItemsButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("editItemsButton.ImageOptions.Image")));
            this.editItemsButton.Location = new System.Drawing.Point(141, 3);
            this.editItemsButton.Name = "editItemsButton";
            this.editItemsButton.Size = new System.Drawing.Size(80, 26);
            this.editItemsButton.TabIndex = 2;
            this.editItemsButton.Text = "Edit Items";
            this.editItemsButton.Click += new System.EventHandler(this.editItemsButton_Click);
            // 
            // btnUnlink
            // 
            this.btnUnlink.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnUnlink.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnUnlink.Appearance.Options.UseFont = true;
            this.btnUnlink.Appearance.Options.UseForeColor = true;
            this.btnUnlink.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUnlink.ImageOptions.Image")));
            this.btnUnlink.Location = new System.Drawing.Point(227, 3);
            this.btnUnlink.Name = "btnUnlink";
            this.btnUnlink.Size = new System.Drawing.Size(107, 26);
            this.btnUnlink.TabIndex = 9;
            this.btnUnlink.Text = "Unlink Items";
            this.btnUnlink.Click += new System.EventHandler(this.btnUnlink_Click);
            // 
            // atoOnButton
            // 
            this.atoOnButton.Location = new System.Drawing.Point(357, 3);
            this.atoOnButton.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.atoOnButton.Name = "atoOnButton";
            this.atoOnButton.Size = new System.Drawing.Size(80, 26);
            this.atoOnButton.TabIndex = 5;
            this.atoOnButton.Text = "ATO On";
            this.atoOnButton.Click += new System.EventHandler(this.atoOnButton_Click);
            // 
            // atoOffButton
            // 
            this.atoOffButton.Location = new System.Drawing.Point(443, 3);
            this.atoOffButton.Name = "atoOffButton";
            this.atoOffButton.Size = new System.Drawing.Size(80, 26);
            this.atoOffButton.TabIndex = 6;
            this.atoOffButton.Text = "ATO Off";
            this.atoOffButton.Click += new System.EventHandler(this.atoOffButton_Click);
            // 
            // atrOnButton
            // 
            this.atrOnButton.Location = new System.Drawing.Point(546, 3);
            this.atrOnButton.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.atrOnButton.Name = "atrOnButton";
            this.atrOnButton.Size = new System.Drawing.Size(80, 26);
            this.atrOnButton.TabIndex = 7;
            this.atrOnButton.Text = "ATR On";
            this.atrOnButton.Click += new System.EventHandler(this.atrOnButton_Click);
            // 
            // atrOffButton
            // 
            this.atrOffButton.Location = new System.Drawing.Point(632, 3);
            this.atrOffButton.Name = "atrOffButton";
            this.atrOffButton.Size = new System.Drawing.Size(80, 26);
            this.atrOffButton.TabIndex = 8;
            this.atrOffButton.Text = "ATR Off";
            this.atrOffButton.Click += new System.EventHandler(this.atrOffButton_Click);
            // 
            // btnSplitCharge
            // 
            this.btnSplitCharge.Location = new System.Drawing.Point(735, 3);
            this.btnSplitCharge.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.btnSplitCharge.Name = "btnSplitCharge";
            this.btnSplitCharge.Size = new System.Drawing.Size(80, 26);
            this.btnSplitCharge.TabIndex = 10;
            this.btnSplitCharge.Text = "Split Charge";
            this.btnSplitCharge.Click += new System.EventHandler(this.btnSplitCharge_Click);
            // 
            // btnCaseDeposit
            // 
            this.btnCaseDeposit.Location = new System.Drawing.Point(821, 3);
            this.btnCaseDeposit.Name = "btnCaseDeposit";
            this.btnCaseDeposit.Size = new System.Drawing.Size(80, 26);
            this.btnCaseDeposit.TabIndex = 11;
            this.btnCaseDeposit.Text = "Case Deposit";
            this.btnCaseDeposit.Click += new System.EventHandler(this.btnCaseDeposit_Click);
            // 
            // refreshItemsButton
            // 
            this.refreshItemsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshItemsButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshItemsButton.ImageOptions.Image")));
            this.refreshItemsButton.Location = new System.Drawing.Point(937, 5);
            this.refreshItemsButton.Name = "refreshItemsButton";
            this.refreshItemsButton.Size = new System.Drawing.Size(80, 23);
            this.refreshItemsButton.TabIndex = 0;
            this.refreshItemsButton.Text = "Refresh";
            this.refreshItemsButton.Click += new System.EventHandler(this.refreshItemsButton_Click);
            // 
            // allowBatchesTab
            // 
            this.allowBatchesTab.Controls.Add(this.abhGrid);
            this.allowBatchesTab.Controls.Add(this.panel2);
            this.allowBatchesTab.Name = "allowBatchesTab";
            this.allowBatchesTab.Size = new System.Drawing.Size(1020, 384);
            this.allowBatchesTab.Text = "Allowance Batches";
            // 
            // abhGrid
            // 
            this.abhGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.abhGrid.Location = new System.Drawing.Point(0, 32);
            this.abhGrid.MainView = this.abhGridView;
            this.abhGrid.Name = "abhGrid";
            this.abhGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.allowanceAmountTextEdit,
            this.abdUpcHyperLinkEdit,
            this.riAbhBatchIdHyperLink});
            this.abhGrid.Size = new System.Drawing.Size(1020, 352);
            this.abhGrid.TabIndex = 4;
            this.abhGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.abhGridView,
            this.gridView4});
            this.abhGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.abhGrid_ProcessGridKey);
            // 
            // abhGridView
            // 
            this.abhGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBatchId,
            this.colDescription,
            this.colAllowanceStartDate,
            this.colAllowanceEndDate,
            this.colHostCreated,
            this.colHostKey});
            this.abhGridView.GridControl = this.abhGrid;
            this.abhGridView.Name = "abhGridView";
            this.abhGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.abhGridView.OptionsSelection.MultiSelect = true;
            this.abhGridView.OptionsView.ShowAutoFilterRow = true;
            this.abhGridView.OptionsView.ShowFooter = true;
            this.abhGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colBatchId
            // 
            this.colBatchId.AppearanceCell.Options.UseTextOptions = true;
            this.colBatchId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchId.AppearanceHeader.Options.UseFont = true;
            this.colBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colBatchId.Caption = "Batch Id";
            this.colBatchId.ColumnEdit = this.riAbhBatchIdHyperLink;
            this.colBatchId.DisplayFormat.FormatString = "n0";
            this.colBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBatchId.FieldName = "BatchId";
            this.colBatchId.Name = "colBatchId";
            this.colBatchId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BatchId", "{0:n0} batches")});
            this.colBatchId.Visible = true;
            this.colBatchId.VisibleIndex = 0;
            this.colBatchId.Width = 63;
            // 
            // riAbhBatchIdHyperLink
            // 
            this.riAbhBatchIdHyperLink.AutoHeight = false;
            this.riAbhBatchIdHyperLink.DisplayFormat.FormatString = "n0";
            this.riAbhBatchIdHyperLink.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riAbhBatchIdHyperLink.EditFormat.FormatString = "n0";
            this.riAbhBatchIdHyperLink.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riAbhBatchIdHyperLink.Name = "riAbhBatchIdHyperLink";
            this.riAbhBatchIdHyperLink.SingleClick = true;
            this.riAbhBatchIdHyperLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riAbhBatchIdHyperLink_OpenLink);
            // 
            // colDescription
            // 
            this.colDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDescription.AppearanceHeader.Options.UseFont = true;
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 310;
            // 
            // colAllowanceStartDate
            // 
            this.colAllowanceStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAllowanceStartDate.AppearanceHeader.Options.UseFont = true;
            this.colAllowanceStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAllowanceStartDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colAllowanceStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAllowanceStartDate.Caption = "Start Date";
            this.colAllowanceStartDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.colAllowanceStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAllowanceStartDate.FieldName = "AllowanceStartDate";
            this.colAllowanceStartDate.Name = "colAllowanceStartDate";
            this.colAllowanceStartDate.OptionsColumn.AllowEdit = false;
            this.colAllowanceStartDate.Visible = true;
            this.colAllowanceStartDate.VisibleIndex = 2;
            this.colAllowanceStartDate.Width = 157;
            // 
            // colAllowanceEndDate
            // 
            this.colAllowanceEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAllowanceEndDate.AppearanceHeader.Options.UseFont = true;
            this.colAllowanceEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAllowanceEndDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colAllowanceEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAllowanceEndDate.Caption = "End Date";
            this.colAllowanceEndDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.colAllowanceEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAllowanceEndDate.FieldName = "AllowanceEndDate";
            this.colAllowanceEndDate.Name = "colAllowanceEndDate";
            this.colAllowanceEndDate.OptionsColumn.AllowEdit = false;
            this.colAllowanceEndDate.Visible = true;
            this.colAllowanceEndDate.VisibleIndex = 3;
            this.colAllowanceEndDate.Width = 174;
            // 
            // colHostCreated
            // 
            this.colHostCreated.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colHostCreated.AppearanceHeader.Options.UseFont = true;
            this.colHostCreated.AppearanceHeader.Options.UseTextOptions = true;
            this.colHostCreated.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colHostCreated.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colHostCreated.Caption = "Host Created";
            this.colHostCreated.FieldName = "HostCreated";
            this.colHostCreated.Name = "colHostCreated";
            this.colHostCreated.OptionsColumn.AllowEdit = false;
            this.colHostCreated.Visible = true;
            this.colHostCreated.VisibleIndex = 4;
            this.colHostCreated.Width = 148;
            // 
            // colHostKey
            // 
            this.colHostKey.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colHostKey.AppearanceHeader.Options.UseFont = true;
            this.colHostKey.AppearanceHeader.Options.UseTextOptions = true;
            this.colHostKey.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colHostKey.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colHostKey.Caption = "Host Key";
            this.colHostKey.FieldName = "HostKey";
            this.colHostKey.Name = "colHostKey";
            this.colHostKey.OptionsColumn.AllowEdit = false;
            this.colHostKey.Visible = true;
            this.colHostKey.VisibleIndex = 5;
            this.colHostKey.Width = 116;
            // 
            // allowanceAmountTextEdit
            // 
            this.allowanceAmountTextEdit.AutoHeight = false;
            this.allowanceAmountTextEdit.Mask.EditMask = "n2";
            this.allowanceAmountTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.allowanceAmountTextEdit.Name = "allowanceAmountTextEdit";
            // 
            // abdUpcHyperLinkEdit
            // 
            this.abdUpcHyperLinkEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.abdUpcHyperLinkEdit.Appearance.Options.UseFont = true;
            this.abdUpcHyperLinkEdit.AutoHeight = false;
            this.abdUpcHyperLinkEdit.Name = "abdUpcHyperLinkEdit";
            this.abdUpcHyperLinkEdit.SingleClick = true;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.abhGrid;
            this.gridView4.Name = "gridView4";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cloneAllowanceBatchButton);
            this.panel2.Controls.Add(this.deleteAbhButton);
            this.panel2.Controls.Add(this.newAbhButton);
            this.panel2.Controls.Add(this.refreshAllowBatches);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1020, 32);
            this.panel2.TabIndex = 3;
            // 
            // cloneAllowanceBatchButton
            // 
            this.cloneAllowanceBatchButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cloneAllowanceBatchButton.ImageOptions.Image")));
            this.cloneAllowanceBatchButton.Location = new System.Drawing.Point(178, 5);
            this.cloneAllowanceBatchButton.Name = "cloneAllowanceBatchButton";
            this.cloneAllowanceBatchButton.Size = new System.Drawing.Size(80, 23);
            this.cloneAllowanceBatchButton.TabIndex = 8;
            this.cloneAllowanceBatchButton.Text = "Clone";
            this.cloneAllowanceBatchButton.Click += new System.EventHandler(this.cloneAllowanceBatchButton_Click);
            // 
            // deleteAbhButton
            // 
            this.deleteAbhButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteAbhButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteAbhButton.ImageOptions.Image")));
            this.deleteAbhButton.Location = new System.Drawing.Point(937, 5);
            this.deleteAbhButton.Name = "deleteAbhButton";
            this.deleteAbhButton.Size = new System.Drawing.Size(80, 23);
            this.deleteAbhButton.TabIndex = 5;
            this.deleteAbhButton.Text = "Delete";
            this.deleteAbhButton.Click += new System.EventHandler(this.deleteAbhButton_Click);
            // 
            // newAbhButton
            // 
            this.newAbhButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("newAbhButton.ImageOptions.Image")));
            this.newAbhButton.Location = new System.Drawing.Point(93, 5);
            this.newAbhButton.Name = "newAbhButton";
            this.newAbhButton.Size = new System.Drawing.Size(80, 23);
            this.newAbhButton.TabIndex = 3;
            this.newAbhButton.Text = "New";
            this.newAbhButton.Click += new System.EventHandler(this.newAbhButton_Click);
            // 
            // refreshAllowBatches
            // 
            this.refreshAllowBatches.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshAllowBatches.ImageOptions.Image")));
            this.refreshAllowBatches.Location = new System.Drawing.Point(8, 5);
            this.refreshAllowBatches.Name = "refreshAllowBatches";
            this.refreshAllowBatches.Size = new System.Drawing.Size(80, 23);
            this.refreshAllowBatches.TabIndex = 0;
            this.refreshAllowBatches.Text = "Refresh";
            this.refreshAllowBatches.Click += new System.EventHandler(this.refreshAllowBatches_Click);
            // 
            // costBatchesTab
            // 
            this.costBatchesTab.Controls.Add(this.cbhGrid);
            this.costBatchesTab.Controls.Add(this.panel3);
            this.costBatchesTab.Name = "costBatchesTab";
            this.costBatchesTab.Size = new System.Drawing.Size(1020, 384);
            this.costBatchesTab.Text = "Cost Batches";
            // 
            // cbhGrid
            // 
            this.cbhGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbhGrid.Location = new System.Drawing.Point(0, 32);
            this.cbhGrid.MainView = this.cbhGridView;
            this.cbhGrid.Name = "cbhGrid";
            this.cbhGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.cbdUpcHyperLinkEdit,
            this.riCbhBatchidHyperLink});
            this.cbhGrid.Size = new System.Drawing.Size(1020, 352);
            this.cbhGrid.TabIndex = 5;
            this.cbhGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cbhGridView,
            this.gridView6});
            this.cbhGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.cbhGrid_ProcessGridKey);
            // 
            // cbhGridView
            // 
            this.cbhGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBatchId1,
            this.colDescription1,
            this.colStartDate});
            this.cbhGridView.GridControl = this.cbhGrid;
            this.cbhGridView.Name = "cbhGridView";
            this.cbhGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cbhGridView.OptionsSelection.MultiSelect = true;
            this.cbhGridView.OptionsView.ShowAutoFilterRow = true;
            this.cbhGridView.OptionsView.ShowFooter = true;
            this.cbhGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colBatchId1
            // 
            this.colBatchId1.AppearanceCell.Options.UseTextOptions = true;
            this.colBatchId1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colBatchId1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchId1.AppearanceHeader.Options.UseFont = true;
            this.colBatchId1.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchId1.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colBatchId1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colBatchId1.Caption = "Batch Id";
            this.colBatchId1.ColumnEdit = this.riCbhBatchidHyperLink;
            this.colBatchId1.FieldName = "BatchId";
            this.colBatchId1.Name = "colBatchId1";
            this.colBatchId1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BatchId", "{0:n0} batches")});
            this.colBatchId1.Visible = true;
            this.colBatchId1.VisibleIndex = 0;
            this.colBatchId1.Width = 72;
            // 
            // riCbhBatchidHyperLink
            // 
            this.riCbhBatchidHyperLink.AutoHeight = false;
            this.riCbhBatchidHyperLink.Name = "riCbhBatchidHyperLink";
            this.riCbhBatchidHyperLink.SingleClick = true;
            this.riCbhBatchidHyperLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riCbhBatchidHyperLink_OpenLink);
            // 
            // colDescription1
            // 
            this.colDescription1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDescription1.AppearanceHeader.Options.UseFont = true;
            this.colDescription1.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription1.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDescription1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDescription1.Caption = "Description";
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 1;
            this.colDescription1.Width = 590;
            // 
            // colStartDate
            // 
            this.colStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colStartDate.AppearanceHeader.Options.UseFont = true;
            this.colStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colStartDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colStartDate.Caption = "Start Date";
            this.colStartDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.colStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 2;
            this.colStartDate.Width = 233;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n2";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // cbdUpcHyperLinkEdit
            // 
            this.cbdUpcHyperLinkEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbdUpcHyperLinkEdit.Appearance.Options.UseFont = true;
            this.cbdUpcHyperLinkEdit.AutoHeight = false;
            this.cbdUpcHyperLinkEdit.Name = "cbdUpcHyperLinkEdit";
            this.cbdUpcHyperLinkEdit.SingleClick = true;
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.cbhGrid;
            this.gridView6.Name = "gridView6";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cloneCostBatchButton);
            this.panel3.Controls.Add(this.deleteCbhButton);
            this.panel3.Controls.Add(this.newCbhButton);
            this.panel3.Controls.Add(this.refreshCostBatches);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1020, 32);
            this.panel3.TabIndex = 4;
            // 
            // cloneCostBatchButton
            // 
            this.cloneCostBatchButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cloneCostBatchButton.ImageOptions.Image")));
            this.cloneCostBatchButton.Location = new System.Drawing.Point(184, 5);
            this.cloneCostBatchButton.Name = "cloneCostBatchButton";
            this.cloneCostBatchButton.Size = new System.Drawing.Size(80, 23);
            this.cloneCostBatchButton.TabIndex = 7;
            this.cloneCostBatchButton.Text = "Clone";
            this.cloneCostBatchButton.Click += new System.EventHandler(this.cloneCostBatchButton_Click);
            // 
            // deleteCbhButton
            // 
            this.deleteCbhButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteCbhButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteCbhButton.ImageOptions.Image")));
            this.deleteCbhButton.Location = new System.Drawing.Point(934, 5);
            this.deleteCbhButton.Name = "deleteCbhButton";
            this.deleteCbhButton.Size = new System.Drawing.Size(80, 23);
            this.deleteCbhButton.TabIndex = 6;
            this.deleteCbhButton.Text = "Delete";
            this.deleteCbhButton.Click += new System.EventHandler(this.deleteCbhButton_Click);
            // 
            // newCbhButton
            // 
            this.newCbhButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("newCbhButton.ImageOptions.Image")));
            this.newCbhButton.Location = new System.Drawing.Point(96, 5);
            this.newCbhButton.Name = "newCbhButton";
            this.newCbhButton.Size = new System.Drawing.Size(80, 23);
            this.newCbhButton.TabIndex = 3;
            this.newCbhButton.Text = "New";
            this.newCbhButton.Click += new System.EventHandler(this.newCbhButton_Click);
            // 
            // refreshCostBatches
            // 
            this.refreshCostBatches.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshCostBatches.ImageOptions.Image")));
            this.refreshCostBatches.Location = new System.Drawing.Point(8, 5);
            this.refreshCostBatches.Name = "refreshCostBatches";
            this.refreshCostBatches.Size = new System.Drawing.Size(80, 23);
            this.refreshCostBatches.TabIndex = 0;
            this.refreshCostBatches.Text = "Refresh";
            this.refreshCostBatches.Click += new System.EventHandler(this.refreshCostBatches_Click);
            // 
            // invoiceTab
            // 
            this.invoiceTab.Controls.Add(this.invoiceGrid);
            this.invoiceTab.Name = "invoiceTab";
            this.invoiceTab.Size = new System.Drawing.Size(1020, 384);
            this.invoiceTab.Text = "Invoices";
            // 
            // invoiceGrid
            // 
            this.invoiceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoiceGrid.Location = new System.Drawing.Point(0, 0);
            this.invoiceGrid.MainView = this.invoiceGridView;
            this.invoiceGrid.Name = "invoiceGrid";
            this.invoiceGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colReceiveIdHyperLinkEdit,
            this.repositoryItemImageComboBox1,
            this.riDocType,
            this.repositoryItemTrackBar1,
            this.repositoryItemLookUpEdit1,
            this.riDocStatus2});
            this.invoiceGrid.Size = new System.Drawing.Size(1020, 384);
            this.invoiceGrid.TabIndex = 5;
            this.invoiceGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.invoiceGridView});
            // 
            // invoiceGridView
            // 
            this.invoiceGridView.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.invoiceGridView.Appearance.BandPanel.Options.UseFont = true;
            this.invoiceGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.invoiceGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.invoiceGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 7F);
            this.invoiceGridView.Appearance.Row.Options.UseFont = true;
            this.invoiceGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand3,
            this.gridBand5,
            this.gridBand4});
            this.invoiceGridView.ColumnPanelRowHeight = 30;
            this.invoiceGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDocStatus,
            this.colDocStatusDescription,
            this.colDocType,
            this.colDocTypeDescription,
            this.colReceiveId,
            this.colReceiveStoreId,
            this.colReceiveItemCount,
            this.colReturnItemCount,
            this.colInvoiceDate,
            this.colReceiveDate,
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.colInvoiceNumber,
            this.colPoNumber,
            this.colSupplierCost,
            this.colTotalCost,
            this.colSupplierCase,
            this.colSupplierWeight,
            this.colTotalCase,
            this.colTotalUnit,
            this.colTotalWeight,
            this.colReturnTotalUnits,
            this.colReturnTotalWeight,
            this.colSuppReturnTotalUnits,
            this.colSuppReturnTotalWght,
            this.colDealAmount,
            this.colChargeAmount});
            this.invoiceGridView.GridControl = this.invoiceGrid;
            this.invoiceGridView.Name = "invoiceGridView";
            this.invoiceGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.invoiceGridView.OptionsLayout.LayoutVersion = "1";
            this.invoiceGridView.OptionsSelection.MultiSelect = true;
            this.invoiceGridView.OptionsView.ColumnAutoWidth = false;
            this.invoiceGridView.OptionsView.ShowAutoFilterRow = true;
            this.invoiceGridView.OptionsView.ShowFooter = true;
            this.invoiceGridView.OptionsView.ShowGroupPanel = false;
            this.invoiceGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colReceiveId, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Invoice";
            this.gridBand1.Columns.Add(this.colDocStatusDescription);
            this.gridBand1.Columns.Add(this.colReceiveId);
            this.gridBand1.Columns.Add(this.colReceiveStoreId);
            this.gridBand1.Columns.Add(this.colDocType);
            this.gridBand1.Columns.Add(this.colDocStatus);
            this.gridBand1.Columns.Add(this.colReceiveDate);
            this.gridBand1.Columns.Add(this.colInvoiceDate);
            this.gridBand1.Columns.Add(this.colInvoiceNumber);
            this.gridBand1.Columns.Add(this.colPoNumber);
            this.gridBand1.Columns.Add(this.bandedGridColumn1);
            this.gridBand1.Columns.Add(this.bandedGridColumn2);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 581;
            // 
            // colDocStatusDescription
            // 
            this.colDocStatusDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDocStatusDescription.AppearanceHeader.Options.UseFont = true;
            this.colDocStatusDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocStatusDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDocStatusDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDocStatusDescription.Caption = "Doc Status Descr";
            this.colDocStatusDescription.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colDocStatusDescription.FieldName = "DocStatusDescription";
            this.colDocStatusDescription.Name = "colDocStatusDescription";
            this.colDocStatusDescription.OptionsColumn.AllowEdit = false;
            this.colDocStatusDescription.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Open", 1, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Closed", 2, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Reconciled", 3, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("At Hq", 4, 12)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // colReceiveId
            // 
            this.colReceiveId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.colReceiveId.AppearanceCell.Options.UseFont = true;
            this.colReceiveId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colReceiveId.AppearanceHeader.Options.UseFont = true;
            this.colReceiveId.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiveId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colReceiveId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colReceiveId.Caption = "Receive Id";
            this.colReceiveId.ColumnEdit = this.colReceiveIdHyperLinkEdit;
            this.colReceiveId.FieldName = "ReceiveId";
            this.colReceiveId.Name = "colReceiveId";
            this.colReceiveId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ReceiveId", "{0:n0}")});
            this.colReceiveId.Visible = true;
            this.colReceiveId.Width = 76;
            // 
            // colReceiveIdHyperLinkEdit
            // 
            this.colReceiveIdHyperLinkEdit.AutoHeight = false;
            this.colReceiveIdHyperLinkEdit.DisplayFormat.FormatString = "n0";
            this.colReceiveIdHyperLinkEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceiveIdHyperLinkEdit.Name = "colReceiveIdHyperLinkEdit";
            this.colReceiveIdHyperLinkEdit.SingleClick = true;
            this.colReceiveIdHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.colReceiveIdHyperLinkEdit_OpenLink);
            // 
            // colReceiveStoreId
            // 
            this.colReceiveStoreId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colReceiveStoreId.AppearanceHeader.Options.UseFont = true;
            this.colReceiveStoreId.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiveStoreId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colReceiveStoreId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colReceiveStoreId.Caption = "Store Id";
            this.colReceiveStoreId.DisplayFormat.FormatString = "n0";
            this.colReceiveStoreId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceiveStoreId.FieldName = "ReceiveStoreId";
            this.colReceiveStoreId.Name = "colReceiveStoreId";
            this.colReceiveStoreId.Visible = true;
            this.colReceiveStoreId.Width = 67;
            // 
            // colDocType
            // 
            this.colDocType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDocType.AppearanceHeader.Options.UseFont = true;
            this.colDocType.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocType.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDocType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDocType.Caption = "Doc Type";
            this.colDocType.ColumnEdit = this.riDocType;
            this.colDocType.FieldName = "DocType";
            this.colDocType.Name = "colDocType";
            this.colDocType.OptionsColumn.AllowEdit = false;
            this.colDocType.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colDocType.Visible = true;
            this.colDocType.Width = 66;
            // 
            // riDocType
            // 
            this.riDocType.AutoHeight = false;
            editorButtonImageOptions1.EnableTransparency = false;
            this.riDocType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), vendorStoreRepurchaseAppearanceObject, vendorStoreRepurchaseAppearanceObject2, vendorStoreRepurchaseAppearanceObject3, vendorStoreRepurchaseAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.riDocType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Inbound", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Outbound", 2, 1)});
            this.riDocType.Name = "riDocType";
            this.riDocType.SmallImages = this.docTypeImageList;
            // 
            // docTypeImageList
            // 
            this.docTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("docTypeImageList.ImageStream")));
            this.docTypeImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.docTypeImageList.Images.SetKeyName(0, "element_next.png");
            this.docTypeImageList.Images.SetKeyName(1, "element_previous.png");
            // 
            // colDocStatus
            // 
            this.colDocStatus.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDocStatus.AppearanceHeader.Options.UseFont = true;
            this.colDocStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocStatus.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDocStatus.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDocStatus.Caption = "Doc Status";
            this.colDocStatus.ColumnEdit = this.riDocStatus2;
            this.colDocStatus.FieldName = "DocStatus";
            this.colDocStatus.Name = "colDocStatus";
            this.colDocStatus.OptionsColumn.AllowEdit = false;
            this.colDocStatus.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colDocStatus.Visible = true;
            this.colDocStatus.Width = 84;
            // 
            // riDocStatus2
            // 
            this.riDocStatus2.AutoHeight = false;
            this.riDocStatus2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDocStatus2.CycleOnDblClick = false;
            this.riDocStatus2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Open", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Closed", 2, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Reconciled", 3, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("At Hq", 4, 5)});
            this.riDocStatus2.Name = "riDocStatus2";
            this.riDocStatus2.SmallImages = this.statusImageList;
            // 
            // statusImageList
            // 
            this.statusImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("statusImageList.ImageStream")));
            this.statusImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.statusImageList.Images.SetKeyName(0, "");
            this.statusImageList.Images.SetKeyName(1, "");
            this.statusImageList.Images.SetKeyName(2, "");
            this.statusImageList.Images.SetKeyName(3, "");
            this.statusImageList.Images.SetKeyName(4, "check.png");
            this.statusImageList.Images.SetKeyName(5, "office-building.png");
            // 
            // colReceiveDate
            // 
            this.colReceiveDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colReceiveDate.AppearanceHeader.Options.UseFont = true;
            this.colReceiveDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiveDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colReceiveDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colReceiveDate.Caption = "Doc Create Date";
            this.colReceiveDate.FieldName = "ReceiveDate";
            this.colReceiveDate.Name = "colReceiveDate";
            this.colReceiveDate.OptionsColumn.AllowEdit = false;
            this.colReceiveDate.Width = 95;
            // 
            // colInvoiceDate
            // 
            this.colInvoiceDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colInvoiceDate.AppearanceHeader.Options.UseFont = true;
            this.colInvoiceDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colInvoiceDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colInvoiceDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colInvoiceDate.Caption = "Invoice Date";
            this.colInvoiceDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.colInvoiceDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colInvoiceDate.FieldName = "InvoiceDate";
            this.colInvoiceDate.Name = "colInvoiceDate";
            this.colInvoiceDate.OptionsColumn.AllowEdit = false;
            this.colInvoiceDate.Visible = true;
            this.colInvoiceDate.Width = 86;
            // 
            // colInvoiceNumber
            // 
            this.colInvoiceNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colInvoiceNumber.AppearanceHeader.Options.UseFont = true;
            this.colInvoiceNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colInvoiceNumber.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colInvoiceNumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colInvoiceNumber.Caption = "Inv #";
            this.colInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            this.colInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.colInvoiceNumber.Visible = true;
            this.colInvoiceNumber.Width = 84;
            // 
            // colPoNumber
            // 
            this.colPoNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colPoNumber.AppearanceHeader.Options.UseFont = true;
            this.colPoNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colPoNumber.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colPoNumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colPoNumber.Caption = "PoNum";
            this.colPoNumber.FieldName = "PoNumber";
            this.colPoNumber.Name = "colPoNumber";
            this.colPoNumber.OptionsColumn.AllowEdit = false;
            this.colPoNumber.Width = 56;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.bandedGridColumn1.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bandedGridColumn1.Caption = "DepartmentId";
            this.bandedGridColumn1.FieldName = "DepartmentId";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
        }
    }
}
