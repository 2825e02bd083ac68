namespace ValmeDor.View {
    partial class InstallationDetailsOutputControl {
        System.ComponentModel.IContainer components;

        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarButtonItem exportBtn;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraTreeList.TreeList treeList1;
        DevExpress.XtraTreeList.Columns.TreeListColumn colTotalCount;
        DevExpress.XtraTreeList.Columns.TreeListColumn colTotalLaborHours;
        DevExpress.XtraTreeList.Columns.TreeListColumn colTotalLaborCost;
        DevExpress.XtraTreeList.Columns.TreeListColumn colTotalMaterialCost;
        DevExpress.XtraTreeList.Columns.TreeListColumn colMaterialSpec;
        DevExpress.XtraTreeList.Columns.TreeListColumn colDescription1;
        DevExpress.XtraTreeList.Columns.TreeListColumn colTotalFinishedWeight;
        System.Windows.Forms.BindingSource installationDetailViewModelBindingSource;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallationDetailsOutputControl));
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            exportBtn = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            treeList1 = new DevExpress.XtraTreeList.TreeList();
            colTotalCount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colTotalLaborHours = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colTotalLaborCost = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colTotalMaterialCost = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colMaterialSpec = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colDescription1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colTotalFinishedWeight = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            installationDetailViewModelBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)treeList1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)installationDetailViewModelBindingSource).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.AllowCustomization = false;
            barManager1.AllowShowToolbarsPopup = false;
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { exportBtn });
            barManager1.MainMenu = bar1;
            barManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(exportBtn) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.Text = "Custom 2";
            // 
            // exportBtn
            // 
            exportBtn.Caption = "Export";
            exportBtn.Id = 5;
            exportBtn.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("exportBtn.ImageOptions.SvgImage");
            exportBtn.Name = "exportBtn";
            exportBtn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            barDockControlTop.Appearance.Options.UseBackColor = true;
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(800, 24);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 500);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 476);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(800, 24);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 476);
            // 
            // treeList1
            // 
            treeList1.Appearance.Caption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            treeList1.Appearance.Caption.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            treeList1.Appearance.Caption.Options.UseFont = true;
            treeList1.Appearance.Caption.Options.UseForeColor = true;
            treeList1.Appearance.Caption.Options.UseTextOptions = true;
            treeList1.Appearance.Caption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            treeList1.Caption = "  Bill of Material";
            treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colTotalCount, colTotalLaborHours, colTotalLaborCost, colTotalMaterialCost, colMaterialSpec, colDescription1, colTotalFinishedWeight });
            treeList1.Cursor = System.Windows.Forms.Cursors.Default;
            treeList1.DataSource = installationDetailViewModelBindingSource;
            treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            treeList1.Location = new System.Drawing.Point(0, 24);
            treeList1.LookAndFeel.SkinName = "Office 2013";
            treeList1.LookAndFeel.UseDefaultLookAndFeel = false;
            treeList1.Name = "treeList1";
            treeList1.OptionsBehavior.ReadOnly = true;
            treeList1.OptionsPrint.UsePrintStyles = false;
            treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            treeList1.OptionsSelection.EnableAppearanceFocusedRow = false;
            treeList1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            treeList1.OptionsView.ShowCaption = true;
            treeList1.OptionsView.ShowHierarchyIndentationLines = DevExpress.Utils.DefaultBoolean.False;
            treeList1.OptionsView.ShowIndicator = false;
            treeList1.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            treeList1.Size = new System.Drawing.Size(800, 476);
            treeList1.TabIndex = 7;
            treeList1.TreeLevelWidth = 12;
            // 
            // colTotalCount
            // 
            colTotalCount.Caption = "Qty";
            colTotalCount.FieldName = "TotalCount";
            colTotalCount.Format.FormatString = "N0";
            colTotalCount.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalCount.Name = "colTotalCount";
            colTotalCount.OptionsColumn.AllowFocus = false;
            colTotalCount.Visible = true;
            colTotalCount.VisibleIndex = 2;
            colTotalCount.Width = 56;
            // 
            // colTotalLaborHours
            // 
            colTotalLaborHours.FieldName = "TotalLaborHours";
            colTotalLaborHours.Format.FormatString = "N0";
            colTotalLaborHours.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalLaborHours.Name = "colTotalLaborHours";
            colTotalLaborHours.OptionsColumn.AllowFocus = false;
            colTotalLaborHours.Visible = true;
            colTotalLaborHours.VisibleIndex = 5;
            colTotalLaborHours.Width = 80;
            // 
            // colTotalLaborCost
            // 
            colTotalLaborCost.FieldName = "TotalLaborCost";
            colTotalLaborCost.Format.FormatString = "N0";
            colTotalLaborCost.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalLaborCost.Name = "colTotalLaborCost";
            colTotalLaborCost.OptionsColumn.AllowFocus = false;
            colTotalLaborCost.Visible = true;
            colTotalLaborCost.VisibleIndex = 6;
            colTotalLaborCost.Width = 80;
            // 
            // colTotalMaterialCost
            // 
            colTotalMaterialCost.FieldName = "TotalMaterialCost";
            colTotalMaterialCost.Format.FormatString = "N0";
            colTotalMaterialCost.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalMaterialCost.Name = "colTotalMaterialCost";
            colTotalMaterialCost.OptionsColumn.AllowFocus = false;
            colTotalMaterialCost.Visible = true;
            colTotalMaterialCost.VisibleIndex = 4;
            colTotalMaterialCost.Width = 80;
            // 
            // colMaterialSpec
            // 
            colMaterialSpec.FieldName = "MaterialSpec";
            colMaterialSpec.Name = "colMaterialSpec";
            colMaterialSpec.OptionsColumn.AllowFocus = false;
            colMaterialSpec.Visible = true;
            colMaterialSpec.VisibleIndex = 1;
            colMaterialSpec.Width = 102;
            // 
            // colDescription1
            // 
            colDescription1.Caption = "Description for one";
            colDescription1.FieldName = "Description";
            colDescription1.Name = "colDescription1";
            colDescription1.OptionsColumn.AllowFocus = false;
            colDescription1.OptionsColumn.ReadOnly = true;
            colDescription1.Visible = true;
            colDescription1.VisibleIndex = 0;
            colDescription1.Width = 320;
            // 
            // colTotalFinishedWeight
            // 
            colTotalFinishedWeight.FieldName = "TotalFinishedWeight";
            colTotalFinishedWeight.Format.FormatString = "N0";
            colTotalFinishedWeight.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalFinishedWeight.Name = "colTotalFinishedWeight";
            colTotalFinishedWeight.OptionsColumn.AllowFocus = false;
            colTotalFinishedWeight.Visible = true;
            colTotalFinishedWeight.VisibleIndex = 3;
            colTotalFinishedWeight.Width = 80;
            // 
            // installationDetailViewModelBindingSource
            // 
            installationDetailViewModelBindingSource.DataSource = typeof(ViewModels.InstallationDetailViewModel);
            // 
            // InstallationDetailsOutputControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(treeList1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "InstallationDetailsOutputControl";
            Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)treeList1).EndInit();
            ((System.ComponentModel.ISupportInitialize)installationDetailViewModelBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
