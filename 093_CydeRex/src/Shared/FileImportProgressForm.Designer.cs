namespace CydeRex.Shared
{
	partial class FileImportProgressForm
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
			this.components = new System.ComponentModel.Container();
			this.statusLayoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.priceChangeProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
			this.allowanceProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
			this.msgsGrid = new DevExpress.XtraGrid.GridControl();
			this.msgsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTask = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUpc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riUpcHyperlinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.costChangeProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
			this.summaryGrid = new DevExpress.XtraGrid.GridControl();
			this.summaryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSumMessage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.itemProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
			this.parseProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.cstPrgLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.allowPrgLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.retailPrgLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.statusLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.messagesLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.summaryLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.toolbar = new DevExpress.XtraBars.Bar();
			this.closeButton = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			((System.ComponentModel.ISupportInitialize)(this.statusLayoutControl)).BeginInit();
			this.statusLayoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.priceChangeProgressBar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.allowanceProgressBar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.msgsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.msgsGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riUpcHyperlinkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costChangeProgressBar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.summaryGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemProgressBar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.parseProgressBar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cstPrgLayoutControlItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.allowPrgLayoutControlItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.retailPrgLayoutControlItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusLayoutControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.messagesLayoutControlItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.summaryLayoutControlItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// statusLayoutControl
			// 
			this.statusLayoutControl.Controls.Add(this.priceChangeProgressBar);
			this.statusLayoutControl.Controls.Add(this.allowanceProgressBar);
			this.statusLayoutControl.Controls.Add(this.msgsGrid);
			this.statusLayoutControl.Controls.Add(this.costChangeProgressBar);
			this.statusLayoutControl.Controls.Add(this.summaryGrid);
			this.statusLayoutControl.Controls.Add(this.itemProgressBar);
			this.statusLayoutControl.Controls.Add(this.parseProgressBar);
			this.statusLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statusLayoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem4,
			this.layoutControlItem5,
			this.cstPrgLayoutControlItem,
			this.allowPrgLayoutControlItem,
			this.retailPrgLayoutControlItem});
			this.statusLayoutControl.Location = new System.Drawing.Point(0, 31);
			this.statusLayoutControl.Name = "statusLayoutControl";
			this.statusLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1383, 176, 250, 350);
			this.statusLayoutControl.Root = this.statusLayoutControlGroup;
			this.statusLayoutControl.Size = new System.Drawing.Size(1134, 630);
			this.statusLayoutControl.TabIndex = 24;
			this.statusLayoutControl.Text = "layoutControl1";
			// 
			// priceChangeProgressBar
			// 
			this.priceChangeProgressBar.Location = new System.Drawing.Point(80, 101);
			this.priceChangeProgressBar.Name = "priceChangeProgressBar";
			this.priceChangeProgressBar.Properties.Maximum = 858;
			this.priceChangeProgressBar.Properties.PercentView = false;
			this.priceChangeProgressBar.Properties.ShowTitle = true;
			this.priceChangeProgressBar.Properties.Step = 1;
			this.priceChangeProgressBar.Size = new System.Drawing.Size(333, 14);
			this.priceChangeProgressBar.StyleController = this.statusLayoutControl;
			this.priceChangeProgressBar.TabIndex = 17;
			// 
			// allowanceProgressBar
			// 
			this.allowanceProgressBar.Location = new System.Drawing.Point(80, 65);
			this.allowanceProgressBar.Name = "allowanceProgressBar";
			this.allowanceProgressBar.Properties.Maximum = 858;
			this.allowanceProgressBar.Properties.PercentView = false;
			this.allowanceProgressBar.Properties.ShowTitle = true;
			this.allowanceProgressBar.Properties.Step = 1;
			this.allowanceProgressBar.Size = new System.Drawing.Size(333, 14);
			this.allowanceProgressBar.StyleController = this.statusLayoutControl;
			this.allowanceProgressBar.TabIndex = 16;
			// 
			// msgsGrid
			// 
			this.msgsGrid.Location = new System.Drawing.Point(422, 21);
			this.msgsGrid.MainView = this.msgsGridView;
			this.msgsGrid.Name = "msgsGrid";
			this.msgsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.riUpcHyperlinkEdit});
			this.msgsGrid.Size = new System.Drawing.Size(707, 604);
			this.msgsGrid.TabIndex = 5;
			this.msgsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.msgsGridView});
			// 
			// msgsGridView
			// 
			this.msgsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colTask,
			this.colType,
			this.colUpc,
			this.colMessage});
			this.msgsGridView.GridControl = this.msgsGrid;
			this.msgsGridView.GroupCount = 1;
			this.msgsGridView.Name = "msgsGridView";
			this.msgsGridView.OptionsBehavior.AutoExpandAllGroups = true;
			this.msgsGridView.OptionsBehavior.KeepFocusedRowOnUpdate = false;
			this.msgsGridView.OptionsNavigation.AutoFocusNewRow = true;
			this.msgsGridView.OptionsView.ColumnAutoWidth = false;
			this.msgsGridView.OptionsView.ShowFooter = true;
			this.msgsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTask, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colTask
			// 
			this.colTask.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colTask.AppearanceHeader.Options.UseFont = true;
			this.colTask.AppearanceHeader.Options.UseTextOptions = true;
			this.colTask.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colTask.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colTask.Caption = "Task";
			this.colTask.FieldName = "Task";
			this.colTask.Name = "colTask";
			this.colTask.OptionsColumn.AllowEdit = false;
			// 
			// colType
			// 
			this.colType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colType.AppearanceHeader.Options.UseFont = true;
			this.colType.AppearanceHeader.Options.UseTextOptions = true;
			this.colType.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colType.Caption = "Type";
			this.colType.FieldName = "Type";
			this.colType.Name = "colType";
			this.colType.OptionsColumn.AllowEdit = false;
			this.colType.Visible = true;
			this.colType.VisibleIndex = 0;
			this.colType.Width = 100;
			// 
			// colUpc
			// 
			this.colUpc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colUpc.AppearanceHeader.Options.UseFont = true;
			this.colUpc.AppearanceHeader.Options.UseTextOptions = true;
			this.colUpc.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colUpc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colUpc.Caption = "UPC";
			this.colUpc.FieldName = "Upc";
			this.colUpc.Name = "colUpc";
			this.colUpc.OptionsColumn.AllowEdit = false;
			this.colUpc.Visible = true;
			this.colUpc.VisibleIndex = 2;
			this.colUpc.Width = 117;
			// 
			// colMessage
			// 
			this.colMessage.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colMessage.AppearanceHeader.Options.UseFont = true;
			this.colMessage.AppearanceHeader.Options.UseTextOptions = true;
			this.colMessage.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colMessage.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colMessage.Caption = "Message";
			this.colMessage.FieldName = "Message";
			this.colMessage.Name = "colMessage";
			this.colMessage.OptionsColumn.AllowEdit = false;
			this.colMessage.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Message", "{0:n0} msgs")});
			this.colMessage.Visible = true;
			this.colMessage.VisibleIndex = 1;
			this.colMessage.Width = 462;
			// 
			// riUpcHyperlinkEdit
			// 
			this.riUpcHyperlinkEdit.AutoHeight = false;
			this.riUpcHyperlinkEdit.Name = "riUpcHyperlinkEdit";
			this.riUpcHyperlinkEdit.SingleClick = true;
			this.riUpcHyperlinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUpcHyperlinkEdit_OpenLink);
			// 
			// costChangeProgressBar
			// 
			this.costChangeProgressBar.Location = new System.Drawing.Point(80, 83);
			this.costChangeProgressBar.Name = "costChangeProgressBar";
			this.costChangeProgressBar.Properties.Maximum = 858;
			this.costChangeProgressBar.Properties.PercentView = false;
			this.costChangeProgressBar.Properties.ShowTitle = true;
			this.costChangeProgressBar.Properties.Step = 1;
			this.costChangeProgressBar.Size = new System.Drawing.Size(333, 14);
			this.costChangeProgressBar.StyleController = this.statusLayoutControl;
			this.costChangeProgressBar.TabIndex = 15;
			// 
			// summaryGrid
			// 
			this.summaryGrid.Location = new System.Drawing.Point(5, 21);
			this.summaryGrid.MainView = this.summaryGridView;
			this.summaryGrid.Name = "summaryGrid";
			this.summaryGrid.Size = new System.Drawing.Size(408, 604);
			this.summaryGrid.TabIndex = 24;
			this.summaryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.summaryGridView});
			// 
			// summaryGridView
			// 
			this.summaryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colSumMessage});
			this.summaryGridView.GridControl = this.summaryGrid;
			this.summaryGridView.Name = "summaryGridView";
			this.summaryGridView.OptionsView.ShowGroupPanel = false;
			// 
			// colSumMessage
			// 
			this.colSumMessage.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSumMessage.AppearanceHeader.Options.UseFont = true;
			this.colSumMessage.AppearanceHeader.Options.UseTextOptions = true;
			this.colSumMessage.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colSumMessage.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSumMessage.Caption = "Message";
			this.colSumMessage.FieldName = "Message";
			this.colSumMessage.Name = "colSumMessage";
			this.colSumMessage.OptionsColumn.AllowEdit = false;
			this.colSumMessage.Visible = true;
			this.colSumMessage.VisibleIndex = 0;
			// 
			// itemProgressBar
			// 
			this.itemProgressBar.Location = new System.Drawing.Point(80, 47);
			this.itemProgressBar.Name = "itemProgressBar";
			this.itemProgressBar.Properties.Maximum = 858;
			this.itemProgressBar.Properties.PercentView = false;
			this.itemProgressBar.Properties.ShowTitle = true;
			this.itemProgressBar.Properties.Step = 1;
			this.itemProgressBar.Size = new System.Drawing.Size(333, 14);
			this.itemProgressBar.StyleController = this.statusLayoutControl;
			this.itemProgressBar.TabIndex = 14;
			// 
			// parseProgressBar
			// 
			this.parseProgressBar.Location = new System.Drawing.Point(80, 29);
			this.parseProgressBar.Name = "parseProgressBar";
			this.parseProgressBar.Properties.Maximum = 858;
			this.parseProgressBar.Properties.PercentView = false;
			this.parseProgressBar.Properties.ShowTitle = true;
			this.parseProgressBar.Properties.Step = 1;
			this.parseProgressBar.Size = new System.Drawing.Size(333, 14);
			this.parseProgressBar.StyleController = this.statusLayoutControl;
			this.parseProgressBar.TabIndex = 13;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.parseProgressBar;
			this.layoutControlItem4.CustomizationFormText = "Loading File";
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 5);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(322, 22);
			this.layoutControlItem4.Text = "Loading File";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(67, 13);
			this.layoutControlItem4.TextToControlDistance = 5;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.itemProgressBar;
			this.layoutControlItem5.CustomizationFormText = "Item";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 5);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(322, 22);
			this.layoutControlItem5.Text = "Item";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(67, 13);
			this.layoutControlItem5.TextToControlDistance = 5;
			// 
			// cstPrgLayoutControlItem
			// 
			this.cstPrgLayoutControlItem.Control = this.costChangeProgressBar;
			this.cstPrgLayoutControlItem.CustomizationFormText = "Cost Change";
			this.cstPrgLayoutControlItem.Location = new System.Drawing.Point(0, 5);
			this.cstPrgLayoutControlItem.Name = "cstPrgLayoutControlItem";
			this.cstPrgLayoutControlItem.Size = new System.Drawing.Size(322, 22);
			this.cstPrgLayoutControlItem.Text = "Cost Change";
			this.cstPrgLayoutControlItem.TextSize = new System.Drawing.Size(67, 13);
			this.cstPrgLayoutControlItem.TextToControlDistance = 5;
			// 
			// allowPrgLayoutControlItem
			// 
			this.allowPrgLayoutControlItem.Control = this.allowanceProgressBar;
			this.allowPrgLayoutControlItem.CustomizationFormText = "Allowance";
			this.allowPrgLayoutControlItem.Location = new System.Drawing.Point(0, 5);
			this.allowPrgLayoutControlItem.Name = "allowPrgLayoutControlItem";
			this.allowPrgLayoutControlItem.Size = new System.Drawing.Size(322, 22);
			this.allowPrgLayoutControlItem.Text = "Allowance";
			this.allowPrgLayoutControlItem.TextSize = new System.Drawing.Size(67, 13);
			this.allowPrgLayoutControlItem.TextToControlDistance = 5;
			// 
			// retailPrgLayoutControlItem
			// 
			this.retailPrgLayoutControlItem.Control = this.priceChangeProgressBar;
			this.retailPrgLayoutControlItem.CustomizationFormText = "Retail Change";
			this.retailPrgLayoutControlItem.Location = new System.Drawing.Point(0, 5);
			this.retailPrgLayoutControlItem.Name = "retailPrgLayoutControlItem";
			this.retailPrgLayoutControlItem.Size = new System.Drawing.Size(322, 22);
			this.retailPrgLayoutControlItem.Text = "Retail Change";
			this.retailPrgLayoutControlItem.TextSize = new System.Drawing.Size(67, 13);
			this.retailPrgLayoutControlItem.TextToControlDistance = 5;
			// 
			// statusLayoutControlGroup
			// 
			this.statusLayoutControlGroup.CustomizationFormText = "statusLayoutControlGroup";
			this.statusLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.statusLayoutControlGroup.GroupBordersVisible = false;
			this.statusLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.messagesLayoutControlItem,
			this.summaryLayoutControlItem,
			this.splitterItem2});
			this.statusLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
			this.statusLayoutControlGroup.Name = "Root";
			this.statusLayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.statusLayoutControlGroup.Size = new System.Drawing.Size(1134, 630);
			this.statusLayoutControlGroup.Text = "Root";
			this.statusLayoutControlGroup.TextVisible = false;
			// 
			// messagesLayoutControlItem
			// 
			this.messagesLayoutControlItem.Control = this.msgsGrid;
			this.messagesLayoutControlItem.CustomizationFormText = "Messages Grid";
			this.messagesLayoutControlItem.Location = new System.Drawing.Point(417, 0);
			this.messagesLayoutControlItem.Name = "messagesLayoutControlItem";
			this.messagesLayoutControlItem.Size = new System.Drawing.Size(711, 624);
			this.messagesLayoutControlItem.Text = "Messages";
			this.messagesLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
			this.messagesLayoutControlItem.TextSize = new System.Drawing.Size(47, 13);
			// 
			// summaryLayoutControlItem
			// 
			this.summaryLayoutControlItem.Control = this.summaryGrid;
			this.summaryLayoutControlItem.CustomizationFormText = "Summary Grid";
			this.summaryLayoutControlItem.Location = new System.Drawing.Point(0, 0);
			this.summaryLayoutControlItem.Name = "summaryLayoutControlItem";
			this.summaryLayoutControlItem.Size = new System.Drawing.Size(412, 624);
			this.summaryLayoutControlItem.Text = "Progress";
			this.summaryLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
			this.summaryLayoutControlItem.TextSize = new System.Drawing.Size(47, 13);
			// 
			// splitterItem2
			// 
			this.splitterItem2.AllowHotTrack = true;
			this.splitterItem2.CustomizationFormText = "splitterItem2";
			this.splitterItem2.Location = new System.Drawing.Point(412, 0);
			this.splitterItem2.Name = "splitterItem2";
			this.splitterItem2.Size = new System.Drawing.Size(5, 624);
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.toolbar});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.closeButton});
			this.barManager1.MaxItemId = 1;
			// 
			// toolbar
			// 
			this.toolbar.BarName = "Tools";
			this.toolbar.DockCol = 0;
			this.toolbar.DockRow = 0;
			this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.toolbar.OptionsBar.AllowQuickCustomization = false;
			this.toolbar.OptionsBar.DisableClose = true;
			this.toolbar.OptionsBar.DisableCustomization = true;
			this.toolbar.OptionsBar.DrawDragBorder = false;
			this.toolbar.OptionsBar.UseWholeRow = true;
			this.toolbar.Text = "Tools";
			// 
			// closeButton
			// 
			this.closeButton.Caption = "Close";
			this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
			this.closeButton.Id = 0;
			this.closeButton.Name = "closeButton";
			this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(1134, 31);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 661);
			this.barDockControlBottom.Size = new System.Drawing.Size(1134, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 630);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1134, 31);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 630);
			// 
			// FileImportProgressForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1134, 661);
			this.Controls.Add(this.statusLayoutControl);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FileImportProgressForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FileImportSpecLayoutForm";
			this.Shown += new System.EventHandler(this.FileImportProgressForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.statusLayoutControl)).EndInit();
			this.statusLayoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.priceChangeProgressBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.allowanceProgressBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.msgsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.msgsGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riUpcHyperlinkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costChangeProgressBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.summaryGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemProgressBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.parseProgressBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cstPrgLayoutControlItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.allowPrgLayoutControlItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.retailPrgLayoutControlItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusLayoutControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.messagesLayoutControlItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.summaryLayoutControlItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl statusLayoutControl;
		private DevExpress.XtraEditors.ProgressBarControl priceChangeProgressBar;
		private DevExpress.XtraEditors.ProgressBarControl allowanceProgressBar;
		private DevExpress.XtraGrid.GridControl msgsGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView msgsGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colTask;
		private DevExpress.XtraGrid.Columns.GridColumn colType;
		private DevExpress.XtraGrid.Columns.GridColumn colUpc;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riUpcHyperlinkEdit;
		private DevExpress.XtraGrid.Columns.GridColumn colMessage;
		private DevExpress.XtraEditors.ProgressBarControl costChangeProgressBar;
		private DevExpress.XtraGrid.GridControl summaryGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView summaryGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colSumMessage;
		private DevExpress.XtraEditors.ProgressBarControl itemProgressBar;
		private DevExpress.XtraEditors.ProgressBarControl parseProgressBar;
		private DevExpress.XtraLayout.LayoutControlGroup statusLayoutControlGroup;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar toolbar;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem closeButton;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem cstPrgLayoutControlItem;
		private DevExpress.XtraLayout.LayoutControlItem allowPrgLayoutControlItem;
		private DevExpress.XtraLayout.LayoutControlItem retailPrgLayoutControlItem;
		private DevExpress.XtraLayout.LayoutControlItem messagesLayoutControlItem;
		private DevExpress.XtraLayout.LayoutControlItem summaryLayoutControlItem;
		private DevExpress.XtraLayout.SplitterItem splitterItem2;
	}
}
