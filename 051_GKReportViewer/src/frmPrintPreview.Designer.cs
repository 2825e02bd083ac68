namespace GKReportViewer
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class frmPrintPreview : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintPreview));
            this.ReportViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.cmdPrint = new DevExpress.XtraPdfViewer.Bars.PdfFilePrintBarItem();
            this.PdfPreviousPageBarItem1 = new DevExpress.XtraPdfViewer.Bars.PdfPreviousPageBarItem();
            this.PdfNextPageBarItem1 = new DevExpress.XtraPdfViewer.Bars.PdfNextPageBarItem();
            this.PdfZoomOutBarItem1 = new DevExpress.XtraPdfViewer.Bars.PdfZoomOutBarItem();
            this.PdfZoomInBarItem1 = new DevExpress.XtraPdfViewer.Bars.PdfZoomInBarItem();
            this.PdfExactZoomListBarSubItem1 = new DevExpress.XtraPdfViewer.Bars.PdfExactZoomListBarSubItem();
            this.PdfZoom10CheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfZoom10CheckItem();
            this.PdfZoom25CheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfZoom25CheckItem();
            this.PdfZoom50CheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfZoom50CheckItem();
            this.PdfZoom75CheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfZoom75CheckItem();
            this.PdfZoom100CheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfZoom100CheckItem();
            this.PdfZoom125CheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfZoom125CheckItem();
            this.PdfZoom150CheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfZoom150CheckItem();
            this.PdfZoom200CheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfZoom200CheckItem();
            this.PdfZoom400CheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfZoom400CheckItem();
            this.PdfZoom500CheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfZoom500CheckItem();
            this.PdfSetActualSizeZoomModeCheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfSetActualSizeZoomModeCheckItem();
            this.PdfSetPageLevelZoomModeCheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfSetPageLevelZoomModeCheckItem();
            this.PdfSetFitWidthZoomModeCheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfSetFitWidthZoomModeCheckItem();
            this.PdfSetFitVisibleZoomModeCheckItem1 = new DevExpress.XtraPdfViewer.Bars.PdfSetFitVisibleZoomModeCheckItem();
            this.cmdEmail = new DevExpress.XtraBars.BarButtonItem();
            this.cmdSearch = new DevExpress.XtraBars.BarEditItem();
            this.RepositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txtDocumentName = new DevExpress.XtraBars.BarStaticItem();
            this.txtDocumentTitle = new DevExpress.XtraBars.BarStaticItem();
            this.PdfRibbonPage1 = new DevExpress.XtraPdfViewer.Bars.PdfRibbonPage();
            this.PdfFileRibbonPageGroup1 = new DevExpress.XtraPdfViewer.Bars.PdfFileRibbonPageGroup();
            this.PdfNavigationRibbonPageGroup1 = new DevExpress.XtraPdfViewer.Bars.PdfNavigationRibbonPageGroup();
            this.PdfZoomRibbonPageGroup1 = new DevExpress.XtraPdfViewer.Bars.PdfZoomRibbonPageGroup();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RepositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.RepositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.RepositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.RepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PdfBarController1 = new DevExpress.XtraPdfViewer.Bars.PdfBarController(this.components);
            this.BarAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.ReportViewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.RibbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemCheckedComboBoxEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemLookUpEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.PdfBarController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.BarAndDockingController1).BeginInit();
            this.SuspendLayout();
            // 
            // ReportViewer
            // 
            this.ReportViewer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReportViewer.Controls.Add(this.RibbonControl1);
            this.ReportViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.ReportViewer.DetachStreamAfterLoadComplete = true;
            this.ReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportViewer.HighlightedFormFieldColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.ReportViewer.Location = new System.Drawing.Point(0, 0);
            this.ReportViewer.Name = "ReportViewer";
            this.ReportViewer.ReadOnly = true;
            this.ReportViewer.Size = new System.Drawing.Size(880, 730);
            this.ReportViewer.TabIndex = 0;
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem,
            this.cmdPrint,
            this.PdfPreviousPageBarItem1,
            this.PdfNextPageBarItem1,
            this.PdfZoomOutBarItem1,
            this.PdfZoomInBarItem1,
            this.PdfExactZoomListBarSubItem1,
            this.PdfZoom10CheckItem1,
            this.PdfZoom25CheckItem1,
            this.PdfZoom50CheckItem1,
            this.PdfZoom75CheckItem1,
            this.PdfZoom100CheckItem1,
            this.PdfZoom125CheckItem1,
            this.PdfZoom150CheckItem1,
            this.PdfZoom200CheckItem1,
            this.PdfZoom400CheckItem1,
            this.PdfZoom500CheckItem1,
            this.PdfSetActualSizeZoomModeCheckItem1,
            this.PdfSetPageLevelZoomModeCheckItem1,
            this.PdfSetFitWidthZoomModeCheckItem1,
            this.PdfSetFitVisibleZoomModeCheckItem1,
            this.cmdEmail,
            this.cmdSearch,
            this.txtDocumentName,
            this.txtDocumentTitle});
            this.RibbonControl1.Location = new System.Drawing.Point(0, 0);
            this.RibbonControl1.MaxItemId = 38;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.PdfRibbonPage1});
            this.RibbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemCheckedComboBoxEdit1,
            this.RepositoryItemComboBox1,
            this.RepositoryItemComboBox2,
            this.RepositoryItemLookUpEdit1,
            this.RepositoryItemButtonEdit1,
            this.RepositoryItemTextEdit1});
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.RibbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl1.ShowCategoryInCaption = false;
            this.RibbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(878, 118);
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // cmdPrint
            // 
            this.cmdPrint.Id = 2;
            this.cmdPrint.ImageOptions.Image = global::GKReportViewer.My.Resources.Resources.Print;
            this.cmdPrint.ItemAppearance.Normal.Options.UseImage = true;
            this.cmdPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.cmdPrint.Name = "cmdPrint";
            // 
            // PdfPreviousPageBarItem1
            // 
            this.PdfPreviousPageBarItem1.AllowRightClickInMenu = false;
            this.PdfPreviousPageBarItem1.Id = 3;
            this.PdfPreviousPageBarItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.PageUp);
            this.PdfPreviousPageBarItem1.Name = "PdfPreviousPageBarItem1";
            // 
            // PdfNextPageBarItem1
            // 
            this.PdfNextPageBarItem1.Id = 4;
            this.PdfNextPageBarItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.PageDown);
            this.PdfNextPageBarItem1.Name = "PdfNextPageBarItem1";
            // 
            // PdfZoomOutBarItem1
            // 
            this.PdfZoomOutBarItem1.Id = 5;
            this.PdfZoomOutBarItem1.Name = "PdfZoomOutBarItem1";
            // 
            // PdfZoomInBarItem1
            // 
            this.PdfZoomInBarItem1.Id = 6;
            this.PdfZoomInBarItem1.Name = "PdfZoomInBarItem1";
            // 
            // PdfExactZoomListBarSubItem1
            // 
            this.PdfExactZoomListBarSubItem1.Id = 7;
            this.PdfExactZoomListBarSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfZoom10CheckItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfZoom25CheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfZoom50CheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfZoom75CheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfZoom100CheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfZoom125CheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfZoom150CheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfZoom200CheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfZoom400CheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfZoom500CheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfSetActualSizeZoomModeCheckItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfSetPageLevelZoomModeCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfSetFitWidthZoomModeCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.PdfSetFitVisibleZoomModeCheckItem1)});
            this.PdfExactZoomListBarSubItem1.Name = "PdfExactZoomListBarSubItem1";
            this.PdfExactZoomListBarSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // PdfZoom10CheckItem1
            // 
            this.PdfZoom10CheckItem1.Id = 8;
            this.PdfZoom10CheckItem1.Name = "PdfZoom10CheckItem1";
            // 
            // PdfZoom25CheckItem1
            // 
            this.PdfZoom25CheckItem1.Id = 9;
            this.PdfZoom25CheckItem1.Name = "PdfZoom25CheckItem1";
            // 
            // PdfZoom50CheckItem1
            // 
            this.PdfZoom50CheckItem1.Id = 10;
            this.PdfZoom50CheckItem1.Name = "PdfZoom50CheckItem1";
            // 
            // PdfZoom75CheckItem1
            // 
            this.PdfZoom75CheckItem1.Id = 11;
            this.PdfZoom75CheckItem1.Name = "PdfZoom75CheckItem1";
            // 
            // PdfZoom100CheckItem1
            // 
            this.PdfZoom100CheckItem1.Id = 12;
            this.PdfZoom100CheckItem1.Name = "PdfZoom100CheckItem1";
            // 
            // PdfZoom125CheckItem1
            // 
            this.PdfZoom125CheckItem1.Id = 13;
            this.PdfZoom125CheckItem1.Name = "PdfZoom125CheckItem1";
            // 
            // PdfZoom150CheckItem1
            // 
            this.PdfZoom150CheckItem1.Id = 14;
            this.PdfZoom150CheckItem1.Name = "PdfZoom150CheckItem1";
            // 
            // PdfZoom200CheckItem1
            // 
            this.PdfZoom200CheckItem1.Id = 15;
            this.PdfZoom200CheckItem1.Name = "PdfZoom200CheckItem1";
            // 
            // PdfZoom400CheckItem1
            // 
            this.PdfZoom400CheckItem1.Id = 16;
            this.PdfZoom400CheckItem1.Name = "PdfZoom400CheckItem1";
            // 
            // PdfZoom500CheckItem1
            // 
            this.PdfZoom500CheckItem1.Id = 17;
            this.PdfZoom500CheckItem1.Name = "PdfZoom500CheckItem1";
            // 
            // PdfSetActualSizeZoomModeCheckItem1
            // 
            this.PdfSetActualSizeZoomModeCheckItem1.Id = 18;
            this.PdfSetActualSizeZoomModeCheckItem1.Name = "PdfSetActualSizeZoomModeCheckItem1";
            // 
            // PdfSetPageLevelZoomModeCheckItem1
            // 
            this.PdfSetPageLevelZoomModeCheckItem1.Id = 19;
            this.PdfSetPageLevelZoomModeCheckItem1.Name = "PdfSetPageLevelZoomModeCheckItem1";
            // 
            // PdfSetFitWidthZoomModeCheckItem1
            // 
            this.PdfSetFitWidthZoomModeCheckItem1.Id = 20;
            this.PdfSetFitWidthZoomModeCheckItem1.Name = "PdfSetFitWidthZoomModeCheckItem1";
            // 
            // PdfSetFitVisibleZoomModeCheckItem1
            // 
            this.PdfSetFitVisibleZoomModeCheckItem1.Id = 21;
            this.PdfSetFitVisibleZoomModeCheckItem1.Name = "PdfSetFitVisibleZoomModeCheckItem1";
            // 
            // cmdEmail
            // 
            this.cmdEmail.Caption = "Email";
            this.cmdEmail.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.cmdEmail.Id = 22;
            this.cmdEmail.ImageOptions.Image = global::GKReportViewer.My.Resources.Resources.Email;
            this.cmdEmail.ImageOptions.LargeImage = global::GKReportViewer.My.Resources.Resources.Email;
            this.cmdEmail.Name = "cmdEmail";
            // 
            // cmdSearch
            // 
            this.cmdSearch.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmdSearch.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.cmdSearch.Edit = this.RepositoryItemButtonEdit1;
            this.cmdSearch.EditWidth = 312;
            this.cmdSearch.Id = 31;
            this.cmdSearch.Name = "cmdSearch";
            // 
            // RepositoryItemButtonEdit1
            // 
            this.RepositoryItemButtonEdit1.AutoHeight = false;
            this.RepositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepositoryItemButtonEdit1.Name = "RepositoryItemButtonEdit1";
            // 
            // txtDocumentName
            // 
            this.txtDocumentName.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.txtDocumentName.Caption = "Previewing Document:";
            this.txtDocumentName.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.txtDocumentName.Id = 35;
            this.txtDocumentName.Name = "txtDocumentName";
            // 
            // txtDocumentTitle
            // 
            this.txtDocumentTitle.Caption = "Search Document For:";
            this.txtDocumentTitle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.txtDocumentTitle.Id = 37;
            this.txtDocumentTitle.Name = "txtDocumentTitle";
            // 
            // PdfRibbonPage1
            // 
            this.PdfRibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.PdfFileRibbonPageGroup1,
            this.PdfNavigationRibbonPageGroup1,
            this.PdfZoomRibbonPageGroup1,
            this.RibbonPageGroup1});
            this.PdfRibbonPage1.Name = "PdfRibbonPage1";
            // 
            // PdfFileRibbonPageGroup1
            // 
            this.PdfFileRibbonPageGroup1.ItemLinks.Add(this.cmdPrint);
            this.PdfFileRibbonPageGroup1.ItemLinks.Add(this.cmdEmail);
            this.PdfFileRibbonPageGroup1.Name = "PdfFileRibbonPageGroup1";
            // 
            // PdfNavigationRibbonPageGroup1
            // 
            this.PdfNavigationRibbonPageGroup1.ItemLinks.Add(this.PdfPreviousPageBarItem1);
            this.PdfNavigationRibbonPageGroup1.ItemLinks.Add(this.PdfNextPageBarItem1);
            this.PdfNavigationRibbonPageGroup1.Name = "PdfNavigationRibbonPageGroup1";
            // 
            // PdfZoomRibbonPageGroup1
            // 
            this.PdfZoomRibbonPageGroup1.ItemLinks.Add(this.PdfZoomOutBarItem1);
            this.PdfZoomRibbonPageGroup1.ItemLinks.Add(this.PdfZoomInBarItem1);
            this.PdfZoomRibbonPageGroup1.ItemLinks.Add(this.PdfExactZoomListBarSubItem1);
            this.PdfZoomRibbonPageGroup1.Name = "PdfZoomRibbonPageGroup1";
            // 
            // RibbonPageGroup1
            // 
            this.RibbonPageGroup1.ItemLinks.Add(this.txtDocumentName);
            this.RibbonPageGroup1.ItemLinks.Add(this.txtDocumentTitle);
            this.RibbonPageGroup1.ItemLinks.Add(this.cmdSearch);
            this.RibbonPageGroup1.Name = "RibbonPageGroup1";
            this.RibbonPageGroup1.Text = "Document";
            // 
            // RepositoryItemCheckedComboBoxEdit1
            // 
            this.RepositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.RepositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepositoryItemCheckedComboBoxEdit1.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Invoice November 2013"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Customer List"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Amount Owed (John Doe)")});
            this.RepositoryItemCheckedComboBoxEdit1.Name = "RepositoryItemCheckedComboBoxEdit1";
            // 
            // RepositoryItemComboBox1
            // 
            this.RepositoryItemComboBox1.AutoHeight = false;
            this.RepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepositoryItemComboBox1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.RepositoryItemComboBox1.Name = "RepositoryItemComboBox1";
            this.RepositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // RepositoryItemComboBox2
            // 
            this.RepositoryItemComboBox2.AutoHeight = false;
            this.RepositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepositoryItemComboBox2.Name = "RepositoryItemComboBox2";
            // 
            // RepositoryItemLookUpEdit1
            // 
            this.RepositoryItemLookUpEdit1.AutoHeight = false;
            this.RepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepositoryItemLookUpEdit1.Name = "RepositoryItemLookUpEdit1";
            // 
            // RepositoryItemTextEdit1
            // 
            this.RepositoryItemTextEdit1.AutoHeight = false;
            this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
            // 
            // PdfBarController1
            // 
            this.PdfBarController1.BarItems.Add(this.cmdPrint);
            this.PdfBarController1.BarItems.Add(this.PdfPreviousPageBarItem1);
            this.PdfBarController1.BarItems.Add(this.PdfNextPageBarItem1);
            this.PdfBarController1.BarItems.Add(this.PdfZoomOutBarItem1);
            this.PdfBarController1.BarItems.Add(this.PdfZoomInBarItem1);
            this.PdfBarController1.BarItems.Add(this.PdfExactZoomListBarSubItem1);
            this.PdfBarController1.BarItems.Add(this.PdfZoom10CheckItem1);
            this.PdfBarController1.BarItems.Add(this.PdfZoom25CheckItem1);
            this.PdfBarController1.BarItems.Add(this.PdfZoom50CheckItem1);
            this.PdfBarController1.BarItems.Add(this.PdfZoom75CheckItem1);
            this.PdfBarController1.BarItems.Add(this.PdfZoom100CheckItem1);
            this.PdfBarController1.BarItems.Add(this.PdfZoom125CheckItem1);
            this.PdfBarController1.BarItems.Add(this.PdfZoom150CheckItem1);
            this.PdfBarController1.BarItems.Add(this.PdfZoom200CheckItem1);
            this.PdfBarController1.BarItems.Add(this.PdfZoom400CheckItem1);
            this.PdfBarController1.BarItems.Add(this.PdfZoom500CheckItem1);
            this.PdfBarController1.BarItems.Add(this.PdfSetActualSizeZoomModeCheckItem1);
            this.PdfBarController1.BarItems.Add(this.PdfSetPageLevelZoomModeCheckItem1);
            this.PdfBarController1.BarItems.Add(this.PdfSetFitWidthZoomModeCheckItem1);
            this.PdfBarController1.BarItems.Add(this.PdfSetFitVisibleZoomModeCheckItem1);
            this.PdfBarController1.Control = this.ReportViewer;
            // 
            // BarAndDockingController1
            // 
            this.BarAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // frmPrintPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 28F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.ClientSize = new System.Drawing.Size(880, 730);
            this.Controls.Add(this.ReportViewer);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimizeBox = false;
            this.Name = "frmPrintPreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Document Print Preview";
            this.ReportViewer.ResumeLayout(false);
            this.ReportViewer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.RibbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemCheckedComboBoxEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemLookUpEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PdfBarController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.BarAndDockingController1).EndInit();
            this.ResumeLayout(false);
        }

        internal virtual DevExpress.XtraPdfViewer.PdfViewer ReportViewer
        {
            get
            {
                return _ReportViewer;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                DevExpress.XtraPdfViewer.PdfPopupMenuShowingEventHandler __PopupMenuShowingEventDelegate = new DevExpress.XtraPdfViewer.PdfPopupMenuShowingEventHandler(ReportViewer_PopupMenuShowing);
                DevExpress.XtraPdfViewer.PdfPageSetupDialogShowingEventHandler __PageSetupDialogShowingEventDelegate = new DevExpress.XtraPdfViewer.PdfPageSetupDialogShowingEventHandler(ReportViewer_PageSetupDialogShowing);
                if (_ReportViewer != null)
                {
                    _ReportViewer.PopupMenuShowing -= __PopupMenuShowingEventDelegate;
                    _ReportViewer.PageSetupDialogShowing -= __PageSetupDialogShowingEventDelegate;
                }

                _ReportViewer = value;
                if (_ReportViewer != null)
                {
                    _ReportViewer.PopupMenuShowing += __PopupMenuShowingEventDelegate;
                    _ReportViewer.PageSetupDialogShowing += __PageSetupDialogShowingEventDelegate;
                }
            }
        }

        private DevExpress.XtraPdfViewer.PdfViewer _ReportViewer;

        internal virtual DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1
        {
            get
            {
                return _RibbonControl1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RibbonControl1 = value;
            }
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl _RibbonControl1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfFilePrintBarItem cmdPrint
        {
            get
            {
                return _cmdPrint;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cmdPrint = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfFilePrintBarItem _cmdPrint;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfPreviousPageBarItem PdfPreviousPageBarItem1
        {
            get
            {
                return _PdfPreviousPageBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfPreviousPageBarItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfPreviousPageBarItem _PdfPreviousPageBarItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfNextPageBarItem PdfNextPageBarItem1
        {
            get
            {
                return _PdfNextPageBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfNextPageBarItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfNextPageBarItem _PdfNextPageBarItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfZoomOutBarItem PdfZoomOutBarItem1
        {
            get
            {
                return _PdfZoomOutBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfZoomOutBarItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfZoomOutBarItem _PdfZoomOutBarItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfZoomInBarItem PdfZoomInBarItem1
        {
            get
            {
                return _PdfZoomInBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfZoomInBarItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfZoomInBarItem _PdfZoomInBarItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfExactZoomListBarSubItem PdfExactZoomListBarSubItem1
        {
            get
            {
                return _PdfExactZoomListBarSubItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfExactZoomListBarSubItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfExactZoomListBarSubItem _PdfExactZoomListBarSubItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfZoom10CheckItem PdfZoom10CheckItem1
        {
            get
            {
                return _PdfZoom10CheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfZoom10CheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfZoom10CheckItem _PdfZoom10CheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfZoom25CheckItem PdfZoom25CheckItem1
        {
            get
            {
                return _PdfZoom25CheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfZoom25CheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfZoom25CheckItem _PdfZoom25CheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfZoom50CheckItem PdfZoom50CheckItem1
        {
            get
            {
                return _PdfZoom50CheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfZoom50CheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfZoom50CheckItem _PdfZoom50CheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfZoom75CheckItem PdfZoom75CheckItem1
        {
            get
            {
                return _PdfZoom75CheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfZoom75CheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfZoom75CheckItem _PdfZoom75CheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfZoom100CheckItem PdfZoom100CheckItem1
        {
            get
            {
                return _PdfZoom100CheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfZoom100CheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfZoom100CheckItem _PdfZoom100CheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfZoom125CheckItem PdfZoom125CheckItem1
        {
            get
            {
                return _PdfZoom125CheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfZoom125CheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfZoom125CheckItem _PdfZoom125CheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfZoom150CheckItem PdfZoom150CheckItem1
        {
            get
            {
                return _PdfZoom150CheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfZoom150CheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfZoom150CheckItem _PdfZoom150CheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfZoom200CheckItem PdfZoom200CheckItem1
        {
            get
            {
                return _PdfZoom200CheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfZoom200CheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfZoom200CheckItem _PdfZoom200CheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfZoom400CheckItem PdfZoom400CheckItem1
        {
            get
            {
                return _PdfZoom400CheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfZoom400CheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfZoom400CheckItem _PdfZoom400CheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfZoom500CheckItem PdfZoom500CheckItem1
        {
            get
            {
                return _PdfZoom500CheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfZoom500CheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfZoom500CheckItem _PdfZoom500CheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfSetActualSizeZoomModeCheckItem PdfSetActualSizeZoomModeCheckItem1
        {
            get
            {
                return _PdfSetActualSizeZoomModeCheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfSetActualSizeZoomModeCheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfSetActualSizeZoomModeCheckItem _PdfSetActualSizeZoomModeCheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfSetPageLevelZoomModeCheckItem PdfSetPageLevelZoomModeCheckItem1
        {
            get
            {
                return _PdfSetPageLevelZoomModeCheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfSetPageLevelZoomModeCheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfSetPageLevelZoomModeCheckItem _PdfSetPageLevelZoomModeCheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfSetFitWidthZoomModeCheckItem PdfSetFitWidthZoomModeCheckItem1
        {
            get
            {
                return _PdfSetFitWidthZoomModeCheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfSetFitWidthZoomModeCheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfSetFitWidthZoomModeCheckItem _PdfSetFitWidthZoomModeCheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfSetFitVisibleZoomModeCheckItem PdfSetFitVisibleZoomModeCheckItem1
        {
            get
            {
                return _PdfSetFitVisibleZoomModeCheckItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfSetFitVisibleZoomModeCheckItem1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfSetFitVisibleZoomModeCheckItem _PdfSetFitVisibleZoomModeCheckItem1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfRibbonPage PdfRibbonPage1
        {
            get
            {
                return _PdfRibbonPage1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfRibbonPage1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfRibbonPage _PdfRibbonPage1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfFileRibbonPageGroup PdfFileRibbonPageGroup1
        {
            get
            {
                return _PdfFileRibbonPageGroup1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfFileRibbonPageGroup1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfFileRibbonPageGroup _PdfFileRibbonPageGroup1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfNavigationRibbonPageGroup PdfNavigationRibbonPageGroup1
        {
            get
            {
                return _PdfNavigationRibbonPageGroup1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfNavigationRibbonPageGroup1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfNavigationRibbonPageGroup _PdfNavigationRibbonPageGroup1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfZoomRibbonPageGroup PdfZoomRibbonPageGroup1
        {
            get
            {
                return _PdfZoomRibbonPageGroup1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfZoomRibbonPageGroup1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfZoomRibbonPageGroup _PdfZoomRibbonPageGroup1;

        internal virtual DevExpress.XtraPdfViewer.Bars.PdfBarController PdfBarController1
        {
            get
            {
                return _PdfBarController1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PdfBarController1 = value;
            }
        }

        private DevExpress.XtraPdfViewer.Bars.PdfBarController _PdfBarController1;

        internal virtual DevExpress.XtraBars.BarButtonItem cmdEmail
        {
            get
            {
                return _cmdEmail;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                DevExpress.XtraBars.ItemClickEventHandler __ItemClickEventDelegate = new DevExpress.XtraBars.ItemClickEventHandler(cmdEmail_ItemClick);
                if (_cmdEmail != null)
                {
                    _cmdEmail.ItemClick -= __ItemClickEventDelegate;
                }

                _cmdEmail = value;
                if (_cmdEmail != null)
                {
                    _cmdEmail.ItemClick += __ItemClickEventDelegate;
                }
            }
        }

        private DevExpress.XtraBars.BarButtonItem _cmdEmail;

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit RepositoryItemCheckedComboBoxEdit1
        {
            get
            {
                return _RepositoryItemCheckedComboBoxEdit1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemCheckedComboBoxEdit1 = value;
            }
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit _RepositoryItemCheckedComboBoxEdit1;

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemComboBox RepositoryItemComboBox1
        {
            get
            {
                return _RepositoryItemComboBox1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemComboBox1 = value;
            }
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox _RepositoryItemComboBox1;

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemComboBox RepositoryItemComboBox2
        {
            get
            {
                return _RepositoryItemComboBox2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemComboBox2 = value;
            }
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox _RepositoryItemComboBox2;

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit1
        {
            get
            {
                return _RepositoryItemLookUpEdit1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemLookUpEdit1 = value;
            }
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _RepositoryItemLookUpEdit1;

        internal virtual DevExpress.XtraBars.BarEditItem cmdSearch
        {
            get
            {
                return _cmdSearch;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler __EditValueChangedEventDelegate = new System.EventHandler(cmdSearch_EditValueChanged);
                if (_cmdSearch != null)
                {
                    _cmdSearch.EditValueChanged -= __EditValueChangedEventDelegate;
                }

                _cmdSearch = value;
                if (_cmdSearch != null)
                {
                    _cmdSearch.EditValueChanged += __EditValueChangedEventDelegate;
                }
            }
        }

        private DevExpress.XtraBars.BarEditItem _cmdSearch;

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepositoryItemButtonEdit1
        {
            get
            {
                return _RepositoryItemButtonEdit1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemButtonEdit1 = value;
            }
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _RepositoryItemButtonEdit1;

        internal virtual DevExpress.XtraBars.BarAndDockingController BarAndDockingController1
        {
            get
            {
                return _BarAndDockingController1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _BarAndDockingController1 = value;
            }
        }

        private DevExpress.XtraBars.BarAndDockingController _BarAndDockingController1;

        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1
        {
            get
            {
                return _RibbonPageGroup1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPageGroup1 = value;
            }
        }

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup1;

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEdit1
        {
            get
            {
                return _RepositoryItemTextEdit1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemTextEdit1 = value;
            }
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _RepositoryItemTextEdit1;

        internal virtual DevExpress.XtraBars.BarStaticItem txtDocumentName
        {
            get
            {
                return _txtDocumentName;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtDocumentName = value;
            }
        }

        private DevExpress.XtraBars.BarStaticItem _txtDocumentName;

        internal virtual DevExpress.XtraBars.BarStaticItem txtDocumentTitle
        {
            get
            {
                return _txtDocumentTitle;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtDocumentTitle = value;
            }
        }

        private DevExpress.XtraBars.BarStaticItem _txtDocumentTitle;
    }
}
