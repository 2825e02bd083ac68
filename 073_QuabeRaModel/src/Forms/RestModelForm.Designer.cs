namespace QuabeRa.Model.Forms
{
    partial class RestModelForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestModelForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iLayoutRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iFormSearch = new DevExpress.XtraBars.BarEditItem();
            this.repFormSearch = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.iPanTool = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomSub = new DevExpress.XtraBars.BarSubItem();
            this.iZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.iFormEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iFormRemove = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorAdd = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorRemove = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorRules = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorItems = new DevExpress.XtraBars.BarButtonItem();
            this.iCalcFormula = new DevExpress.XtraBars.BarButtonItem();
            this.iFormOptions = new DevExpress.XtraBars.BarSubItem();
            this.iShowListDetail = new DevExpress.XtraBars.BarCheckItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iJsonGen = new DevExpress.XtraBars.BarButtonItem();
            this.iRelationships = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorOptions = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.pnlModel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFormSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlModel)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.iSave,
            this.iClose,
            this.iLayoutRefresh,
            this.iFormSearch,
            this.iPanTool,
            this.iZoomSub,
            this.iZoomIn,
            this.iZoomOut,
            this.iFormEdit,
            this.iFormRemove,
            this.iEditorEdit,
            this.iEditorAdd,
            this.iEditorRemove,
            this.iEditorRules,
            this.iEditorItems,
            this.iCalcFormula,
            this.iFormOptions,
            this.iShowListDetail,
            this.iEdit,
            this.iJsonGen,
            this.iRelationships,
            this.iEditorOptions});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 32;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repFormSearch});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.Size = new System.Drawing.Size(850, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // iSave
            // 
            this.iSave.Caption = "Save";
            this.iSave.Id = 1;
            this.iSave.Name = "iSave";
            // 
            // iClose
            // 
            this.iClose.Caption = "Close";
            this.iClose.Id = 2;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iLayoutRefresh
            // 
            this.iLayoutRefresh.Caption = "Refresh";
            this.iLayoutRefresh.Id = 3;
            this.iLayoutRefresh.Name = "iLayoutRefresh";
            // 
            // iFormSearch
            // 
            this.iFormSearch.Edit = this.repFormSearch;
            this.iFormSearch.EditWidth = 150;
            this.iFormSearch.Id = 4;
            this.iFormSearch.Name = "iFormSearch";
            // 
            // repFormSearch
            // 
            this.repFormSearch.AutoHeight = false;
            this.repFormSearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.repFormSearch.Name = "repFormSearch";
            this.repFormSearch.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.DefaultAndCustom;
            this.repFormSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repFormSearch_ButtonClick);
            // 
            // iPanTool
            // 
            this.iPanTool.Caption = "Pan";
            this.iPanTool.Id = 6;
            this.iPanTool.Name = "iPanTool";
            // 
            // iZoomSub
            // 
            this.iZoomSub.Caption = "Zoom";
            this.iZoomSub.Id = 7;
            this.iZoomSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomOut)});
            this.iZoomSub.Name = "iZoomSub";
            // 
            // iZoomIn
            // 
            this.iZoomIn.Caption = "Zoom In";
            this.iZoomIn.Id = 8;
            this.iZoomIn.Name = "iZoomIn";
            // 
            // iZoomOut
            // 
            this.iZoomOut.Caption = "Zoom Out";
            this.iZoomOut.Id = 9;
            this.iZoomOut.Name = "iZoomOut";
            // 
            // iFormEdit
            // 
            this.iFormEdit.Caption = "Edit";
            this.iFormEdit.Id = 10;
            this.iFormEdit.Name = "iFormEdit";
            // 
            // iFormRemove
            // 
            this.iFormRemove.Caption = "Remove";
            this.iFormRemove.Id = 11;
            this.iFormRemove.Name = "iFormRemove";
            // 
            // iEditorEdit
            // 
            this.iEditorEdit.Caption = "Edit";
            this.iEditorEdit.Id = 12;
            this.iEditorEdit.Name = "iEditorEdit";
            // 
            // iEditorAdd
            // 
            this.iEditorAdd.Caption = "Add";
            this.iEditorAdd.Id = 13;
            this.iEditorAdd.Name = "iEditorAdd";
            // 
            // iEditorRemove
            // 
            this.iEditorRemove.Caption = "Remove";
            this.iEditorRemove.Id = 14;
            this.iEditorRemove.Name = "iEditorRemove";
            // 
            // iEditorRules
            // 
            this.iEditorRules.Caption = "Rules";
            this.iEditorRules.Id = 15;
            this.iEditorRules.Name = "iEditorRules";
            // 
            // iEditorItems
            // 
            this.iEditorItems.Caption = "Items";
            this.iEditorItems.Id = 16;
            this.iEditorItems.Name = "iEditorItems";
            // 
            // iCalcFormula
            // 
            this.iCalcFormula.Caption = "Formula";
            this.iCalcFormula.Id = 17;
            this.iCalcFormula.Name = "iCalcFormula";
            // 
            // iFormOptions
            // 
            this.iFormOptions.Caption = "Options";
            this.iFormOptions.Id = 22;
            this.iFormOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iShowListDetail)});
            this.iFormOptions.Name = "iFormOptions";
            // 
            // iShowListDetail
            // 
            this.iShowListDetail.Caption = "List and Detail";
            this.iShowListDetail.Id = 23;
            this.iShowListDetail.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("iShowListDetail.ImageOptions.Image")));
            this.iShowListDetail.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.iShowListDetail.Name = "iShowListDetail";
            this.iShowListDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // iEdit
            // 
            this.iEdit.Caption = "Edit";
            this.iEdit.Id = 24;
            this.iEdit.Name = "iEdit";
            // 
            // iJsonGen
            // 
            this.iJsonGen.Caption = "Json";
            this.iJsonGen.Id = 25;
            this.iJsonGen.Name = "iJsonGen";
            // 
            // iRelationships
            // 
            this.iRelationships.Caption = "Relationships";
            this.iRelationships.Id = 30;
            this.iRelationships.Name = "iRelationships";
            // 
            // iEditorOptions
            // 
            this.iEditorOptions.Caption = "Options";
            this.iEditorOptions.Id = 31;
            this.iEditorOptions.Name = "iEditorOptions";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup5,
            this.ribbonPageGroup4,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2});
            this.ribbonPage1.MergeOrder = 0;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Home";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.iSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.iEdit);
            this.ribbonPageGroup1.MergeOrder = 0;
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Common";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.AllowTextClipping = false;
            this.ribbonPageGroup5.ItemLinks.Add(this.iPanTool);
            this.ribbonPageGroup5.ItemLinks.Add(this.iZoomSub);
            this.ribbonPageGroup5.ItemLinks.Add(this.iJsonGen);
            this.ribbonPageGroup5.MergeOrder = 10;
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Tools";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.iLayoutRefresh);
            this.ribbonPageGroup4.MergeOrder = 11;
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Layout";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.iFormSearch);
            this.ribbonPageGroup3.MergeOrder = 12;
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Search";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.iClose);
            this.ribbonPageGroup2.MergeOrder = 13;
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Close";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6,
            this.ribbonPageGroup7,
            this.ribbonPageGroup10,
            this.ribbonPageGroup8});
            this.ribbonPage2.MergeOrder = 1;
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Designer";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.iFormEdit);
            this.ribbonPageGroup6.ItemLinks.Add(this.iFormRemove);
            this.ribbonPageGroup6.ItemLinks.Add(this.iFormOptions);
            this.ribbonPageGroup6.MergeOrder = 0;
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Forms";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.iEditorEdit);
            this.ribbonPageGroup7.ItemLinks.Add(this.iEditorAdd);
            this.ribbonPageGroup7.ItemLinks.Add(this.iEditorRemove);
            this.ribbonPageGroup7.MergeOrder = 2;
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Properties";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.iEditorItems);
            this.ribbonPageGroup10.ItemLinks.Add(this.iEditorRules);
            this.ribbonPageGroup10.ItemLinks.Add(this.iCalcFormula);
            this.ribbonPageGroup10.ItemLinks.Add(this.iEditorOptions);
            this.ribbonPageGroup10.MergeOrder = 3;
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "Property Options";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.iRelationships);
            this.ribbonPageGroup8.MergeOrder = 4;
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Relationships";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 638);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(850, 30);
            // 
            // pnlModel
            // 
            this.pnlModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlModel.Location = new System.Drawing.Point(0, 193);
            this.pnlModel.Name = "pnlModel";
            this.pnlModel.Size = new System.Drawing.Size(850, 445);
            this.pnlModel.TabIndex = 2;
            // 
            // RestModelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 668);
            this.Controls.Add(this.pnlModel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "RestModelForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Rest Model";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFormSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlModel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iLayoutRefresh;
        private DevExpress.XtraBars.BarEditItem iFormSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repFormSearch;
        private DevExpress.XtraBars.BarButtonItem iPanTool;
        private DevExpress.XtraBars.BarSubItem iZoomSub;
        private DevExpress.XtraBars.BarButtonItem iZoomIn;
        private DevExpress.XtraBars.BarButtonItem iZoomOut;
        private DevExpress.XtraBars.BarButtonItem iFormEdit;
        private DevExpress.XtraBars.BarButtonItem iFormRemove;
        private DevExpress.XtraBars.BarButtonItem iEditorEdit;
        private DevExpress.XtraBars.BarButtonItem iEditorAdd;
        private DevExpress.XtraBars.BarButtonItem iEditorRemove;
        private DevExpress.XtraBars.BarButtonItem iEditorRules;
        private DevExpress.XtraBars.BarButtonItem iEditorItems;
        private DevExpress.XtraBars.BarButtonItem iCalcFormula;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraEditors.PanelControl pnlModel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarSubItem iFormOptions;
        private DevExpress.XtraBars.BarCheckItem iShowListDetail;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarButtonItem iJsonGen;
        private DevExpress.XtraBars.BarButtonItem iRelationships;
        private DevExpress.XtraBars.BarButtonItem iEditorOptions;
    }
}
