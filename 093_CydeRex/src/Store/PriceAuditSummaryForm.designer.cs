namespace CydeRex.Store
{
    partial class PriceAuditSummaryForm
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceAuditSummaryForm));
            this.multiEditorRowProperties25 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties26 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties27 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties28 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties29 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties30 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties31 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties32 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties33 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties34 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties35 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties36 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties37 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties38 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties39 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties40 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties41 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties42 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties43 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties44 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties45 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties46 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties47 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties48 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.summaryVGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.multiEditorRow1 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow2 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow7 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow8 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.categoryRow2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.multiEditorRow3 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow6 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow9 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow10 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.categoryRow3 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.multiEditorRow4 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow5 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow11 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow12 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.dwPeriodChooser1 = new CydeRex.Shared.DwPeriodChooser();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.summaryVGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // multiEditorRowProperties25
            // 
            this.multiEditorRowProperties25.Caption = "Wrong";
            this.multiEditorRowProperties25.CellWidth = 59;
            this.multiEditorRowProperties25.FieldName = "period_wrong_count";
            this.multiEditorRowProperties25.Format.FormatString = "n0";
            this.multiEditorRowProperties25.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties25.Width = 81;
            // 
            // multiEditorRowProperties26
            // 
            this.multiEditorRowProperties26.Caption = "%";
            this.multiEditorRowProperties26.CellWidth = 32;
            this.multiEditorRowProperties26.FieldName = "period_wrong_percent";
            this.multiEditorRowProperties26.Format.FormatString = "n2";
            this.multiEditorRowProperties26.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties26.Width = 37;
            // 
            // multiEditorRowProperties27
            // 
            this.multiEditorRowProperties27.Caption = "Not on File";
            this.multiEditorRowProperties27.CellWidth = 59;
            this.multiEditorRowProperties27.FieldName = "period_nof_count";
            this.multiEditorRowProperties27.Format.FormatString = "n0";
            this.multiEditorRowProperties27.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties27.Width = 81;
            // 
            // multiEditorRowProperties28
            // 
            this.multiEditorRowProperties28.Caption = "%";
            this.multiEditorRowProperties28.CellWidth = 32;
            this.multiEditorRowProperties28.FieldName = "period_nof_percent";
            this.multiEditorRowProperties28.Format.FormatString = "n2";
            this.multiEditorRowProperties28.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties28.Width = 37;
            // 
            // multiEditorRowProperties29
            // 
            this.multiEditorRowProperties29.Caption = "No Location";
            this.multiEditorRowProperties29.CellWidth = 59;
            this.multiEditorRowProperties29.FieldName = "period_no_loc_count";
            this.multiEditorRowProperties29.Width = 81;
            // 
            // multiEditorRowProperties30
            // 
            this.multiEditorRowProperties30.Caption = "%";
            this.multiEditorRowProperties30.CellWidth = 32;
            this.multiEditorRowProperties30.FieldName = "period_no_loc_percent";
            this.multiEditorRowProperties30.Format.FormatString = "n2";
            this.multiEditorRowProperties30.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties30.Width = 37;
            // 
            // multiEditorRowProperties31
            // 
            this.multiEditorRowProperties31.Caption = "Wrong Location";
            this.multiEditorRowProperties31.CellWidth = 59;
            this.multiEditorRowProperties31.FieldName = "period_wrong_loc_count";
            this.multiEditorRowProperties31.Format.FormatString = "n0";
            this.multiEditorRowProperties31.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties31.Width = 81;
            // 
            // multiEditorRowProperties32
            // 
            this.multiEditorRowProperties32.Caption = "%";
            this.multiEditorRowProperties32.CellWidth = 32;
            this.multiEditorRowProperties32.FieldName = "period_wrong_loc_percent";
            this.multiEditorRowProperties32.Format.FormatString = "n2";
            this.multiEditorRowProperties32.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties32.Width = 37;
            // 
            // multiEditorRowProperties33
            // 
            this.multiEditorRowProperties33.Caption = "Wrong";
            this.multiEditorRowProperties33.CellWidth = 59;
            this.multiEditorRowProperties33.FieldName = "quarter_wrong_count";
            this.multiEditorRowProperties33.Format.FormatString = "n0";
            this.multiEditorRowProperties33.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties33.Width = 81;
            // 
            // multiEditorRowProperties34
            // 
            this.multiEditorRowProperties34.Caption = "%";
            this.multiEditorRowProperties34.CellWidth = 32;
            this.multiEditorRowProperties34.FieldName = "quarter_wrong_percent";
            this.multiEditorRowProperties34.Format.FormatString = "n2";
            this.multiEditorRowProperties34.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties34.Width = 37;
            // 
            // multiEditorRowProperties35
            // 
            this.multiEditorRowProperties35.Caption = "Not on File";
            this.multiEditorRowProperties35.CellWidth = 66;
            this.multiEditorRowProperties35.FieldName = "quarter_nof_count";
            this.multiEditorRowProperties35.Format.FormatString = "n0";
            this.multiEditorRowProperties35.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties35.Width = 81;
            // 
            // multiEditorRowProperties36
            // 
            this.multiEditorRowProperties36.Caption = "%";
            this.multiEditorRowProperties36.CellWidth = 36;
            this.multiEditorRowProperties36.FieldName = "quarter_nof_percent";
            this.multiEditorRowProperties36.Format.FormatString = "n2";
            this.multiEditorRowProperties36.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties36.Width = 37;
            // 
            // multiEditorRowProperties37
            // 
            this.multiEditorRowProperties37.Caption = "No Location";
            this.multiEditorRowProperties37.CellWidth = 59;
            this.multiEditorRowProperties37.FieldName = "quarter_no_loc_count";
            this.multiEditorRowProperties37.Format.FormatString = "n0";
            this.multiEditorRowProperties37.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties37.Width = 81;
            // 
            // multiEditorRowProperties38
            // 
            this.multiEditorRowProperties38.Caption = "%";
            this.multiEditorRowProperties38.CellWidth = 32;
            this.multiEditorRowProperties38.FieldName = "quarter_no_loc_percent";
            this.multiEditorRowProperties38.Format.FormatString = "n2";
            this.multiEditorRowProperties38.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties38.Width = 37;
            // 
            // multiEditorRowProperties39
            // 
            this.multiEditorRowProperties39.Caption = "Wrong Location";
            this.multiEditorRowProperties39.CellWidth = 59;
            this.multiEditorRowProperties39.FieldName = "quarter_wrong_loc_count";
            this.multiEditorRowProperties39.Format.FormatString = "n0";
            this.multiEditorRowProperties39.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties39.Width = 81;
            // 
            // multiEditorRowProperties40
            // 
            this.multiEditorRowProperties40.Caption = "%";
            this.multiEditorRowProperties40.CellWidth = 32;
            this.multiEditorRowProperties40.FieldName = "quarter_wrong_loc_percent";
            this.multiEditorRowProperties40.Format.FormatString = "n2";
            this.multiEditorRowProperties40.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties40.Width = 37;
            // 
            // multiEditorRowProperties41
            // 
            this.multiEditorRowProperties41.Caption = "Wrong";
            this.multiEditorRowProperties41.CellWidth = 74;
            this.multiEditorRowProperties41.FieldName = "year_wrong_count";
            this.multiEditorRowProperties41.Format.FormatString = "n0";
            this.multiEditorRowProperties41.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties41.Width = 81;
            // 
            // multiEditorRowProperties42
            // 
            this.multiEditorRowProperties42.Caption = "%";
            this.multiEditorRowProperties42.CellWidth = 39;
            this.multiEditorRowProperties42.FieldName = "year_wrong_percent";
            this.multiEditorRowProperties42.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties42.Width = 37;
            // 
            // multiEditorRowProperties43
            // 
            this.multiEditorRowProperties43.Caption = "Not on File";
            this.multiEditorRowProperties43.CellWidth = 74;
            this.multiEditorRowProperties43.FieldName = "year_nof_count";
            this.multiEditorRowProperties43.Format.FormatString = "n0";
            this.multiEditorRowProperties43.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties43.Width = 81;
            // 
            // multiEditorRowProperties44
            // 
            this.multiEditorRowProperties44.Caption = "%";
            this.multiEditorRowProperties44.CellWidth = 39;
            this.multiEditorRowProperties44.FieldName = "year_nof_percent";
            this.multiEditorRowProperties44.Format.FormatString = "n2";
            this.multiEditorRowProperties44.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties44.Width = 37;
            // 
            // multiEditorRowProperties45
            // 
            this.multiEditorRowProperties45.Caption = "No Location";
            this.multiEditorRowProperties45.CellWidth = 60;
            this.multiEditorRowProperties45.FieldName = "year_no_loc_count";
            this.multiEditorRowProperties45.Format.FormatString = "n0";
            this.multiEditorRowProperties45.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties45.Width = 81;
            // 
            // multiEditorRowProperties46
            // 
            this.multiEditorRowProperties46.Caption = "%";
            this.multiEditorRowProperties46.CellWidth = 31;
            this.multiEditorRowProperties46.FieldName = "year_no_loc_percent";
            this.multiEditorRowProperties46.Format.FormatString = "n2";
            this.multiEditorRowProperties46.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties46.Width = 37;
            // 
            // multiEditorRowProperties47
            // 
            this.multiEditorRowProperties47.Caption = "Wrong Location";
            this.multiEditorRowProperties47.CellWidth = 60;
            this.multiEditorRowProperties47.FieldName = "year_wrong_loc_count";
            this.multiEditorRowProperties47.Format.FormatString = "n0";
            this.multiEditorRowProperties47.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties47.Width = 81;
            // 
            // multiEditorRowProperties48
            // 
            this.multiEditorRowProperties48.Caption = "%";
            this.multiEditorRowProperties48.CellWidth = 31;
            this.multiEditorRowProperties48.FieldName = "year_wrong_loc_percent";
            this.multiEditorRowProperties48.Format.FormatString = "n2";
            this.multiEditorRowProperties48.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties48.Width = 37;
            // 
            // summaryVGrid
            // 
            this.summaryVGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.summaryVGrid.Location = new System.Drawing.Point(12, 42);
            this.summaryVGrid.Name = "summaryVGrid";
            this.summaryVGrid.OptionsBehavior.Editable = false;
            this.summaryVGrid.RecordWidth = 208;
            this.summaryVGrid.RowHeaderWidth = 142;
            this.summaryVGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.categoryRow2,
            this.categoryRow3});
            this.summaryVGrid.Size = new System.Drawing.Size(354, 320);
            this.summaryVGrid.TabIndex = 1;
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow1,
            this.multiEditorRow1,
            this.multiEditorRow2,
            this.multiEditorRow7,
            this.multiEditorRow8});
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Week to Date";
            // 
            // editorRow1
            // 
            this.editorRow1.Name = "editorRow1";
            this.editorRow1.Properties.Caption = "# of Items Audited";
            this.editorRow1.Properties.FieldName = "period_scan_count";
            this.editorRow1.Properties.Format.FormatString = "n0";
            this.editorRow1.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // multiEditorRow1
            // 
            this.multiEditorRow1.Name = "multiEditorRow1";
            this.multiEditorRow1.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties25,
            this.multiEditorRowProperties26});
            // 
            // multiEditorRow2
            // 
            this.multiEditorRow2.Height = 16;
            this.multiEditorRow2.Name = "multiEditorRow2";
            this.multiEditorRow2.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties27,
            this.multiEditorRowProperties28});
            // 
            // multiEditorRow7
            // 
            this.multiEditorRow7.Height = 16;
            this.multiEditorRow7.Name = "multiEditorRow7";
            this.multiEditorRow7.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties29,
            this.multiEditorRowProperties30});
            // 
            // multiEditorRow8
            // 
            this.multiEditorRow8.Name = "multiEditorRow8";
            this.multiEditorRow8.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties31,
            this.multiEditorRowProperties32});
            // 
            // categoryRow2
            // 
            this.categoryRow2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow2,
            this.multiEditorRow3,
            this.multiEditorRow6,
            this.multiEditorRow9,
            this.multiEditorRow10});
            this.categoryRow2.Name = "categoryRow2";
            this.categoryRow2.Properties.Caption = "Quarter to Date";
            // 
            // editorRow2
            // 
            this.editorRow2.Name = "editorRow2";
            this.editorRow2.Properties.Caption = "# of Items Audited";
            this.editorRow2.Properties.FieldName = "quarter_scan_count";
            // 
            // multiEditorRow3
            // 
            this.multiEditorRow3.Name = "multiEditorRow3";
            this.multiEditorRow3.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties33,
            this.multiEditorRowProperties34});
            // 
            // multiEditorRow6
            // 
            this.multiEditorRow6.Name = "multiEditorRow6";
            this.multiEditorRow6.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties35,
            this.multiEditorRowProperties36});
            // 
            // multiEditorRow9
            // 
            this.multiEditorRow9.Name = "multiEditorRow9";
            this.multiEditorRow9.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties37,
            this.multiEditorRowProperties38});
            // 
            // multiEditorRow10
            // 
            this.multiEditorRow10.Name = "multiEditorRow10";
            this.multiEditorRow10.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties39,
            this.multiEditorRowProperties40});
            // 
            // categoryRow3
            // 
            this.categoryRow3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow3,
            this.multiEditorRow4,
            this.multiEditorRow5,
            this.multiEditorRow11,
            this.multiEditorRow12});
            this.categoryRow3.Name = "categoryRow3";
            this.categoryRow3.Properties.Caption = "Year to Date";
            // 
            // editorRow3
            // 
            this.editorRow3.Name = "editorRow3";
            this.editorRow3.Properties.Caption = "# of Items Audited";
            this.editorRow3.Properties.FieldName = "year_scan_count";
            // 
            // multiEditorRow4
            // 
            this.multiEditorRow4.Height = 16;
            this.multiEditorRow4.Name = "multiEditorRow4";
            this.multiEditorRow4.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties41,
            this.multiEditorRowProperties42});
            // 
            // multiEditorRow5
            // 
            this.multiEditorRow5.Height = 18;
            this.multiEditorRow5.Name = "multiEditorRow5";
            this.multiEditorRow5.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties43,
            this.multiEditorRowProperties44});
            // 
            // multiEditorRow11
            // 
            this.multiEditorRow11.Name = "multiEditorRow11";
            this.multiEditorRow11.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties45,
            this.multiEditorRowProperties46});
            // 
            // multiEditorRow12
            // 
            this.multiEditorRow12.Name = "multiEditorRow12";
            this.multiEditorRow12.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties47,
            this.multiEditorRowProperties48});
            // 
            // dwPeriodChooser1
            // 
            this.dwPeriodChooser1.EndDate = new System.DateTime(0L);
            this.dwPeriodChooser1.Location = new System.Drawing.Point(12, 12);
            this.dwPeriodChooser1.Name = "dwPeriodChooser1";
            this.dwPeriodChooser1.SelectedDateRangeText = null;
            this.dwPeriodChooser1.SelectedPeriod = 0;
            this.dwPeriodChooser1.SelectedWeek = 0;
            this.dwPeriodChooser1.SelectedYear = 0;
            this.dwPeriodChooser1.Size = new System.Drawing.Size(354, 24);
            this.dwPeriodChooser1.StartDate = new System.DateTime(0L);
            this.dwPeriodChooser1.TabIndex = 4;
            this.dwPeriodChooser1.DateChanged += new CydeRex.Shared.DateChangedEventHandler(this.dwPeriodChooser1_DateChanged);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(276, 368);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(90, 23);
            this.closeButton.TabIndex = 6;
            this.closeButton.Text = "Close";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(13, 368);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(90, 23);
            this.printButton.TabIndex = 7;
            this.printButton.Text = "Print";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.summaryVGrid;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // PriceAuditSummaryForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(383, 405);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.summaryVGrid);
            this.Controls.Add(this.dwPeriodChooser1);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PriceAuditSummaryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Shelf Audit Totals";
            this.Load += new System.EventHandler(this.PriceAuditSummaryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.summaryVGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
