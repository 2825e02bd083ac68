using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace CydeRex.Custom.TellaNex
{
    partial class C3AdSelectEndDatesForm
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
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.dateRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.specificEndDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.offerEndDatesGrid = new DevExpress.XtraGrid.GridControl();
            this.offerEndDatesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcOfferNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcOfferStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOfferEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.offerEndDatesGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dateRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specificEndDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specificEndDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerEndDatesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerEndDatesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerEndDatesGridHelper)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(230, 326);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(311, 326);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            // 
            // dateRadioGroup
            // 
            this.dateRadioGroup.EditValue = new System.DateTime(2013, 5, 29, 10, 10, 55, 112);
            this.dateRadioGroup.Location = new System.Drawing.Point(12, -8);
            this.dateRadioGroup.Name = "dateRadioGroup";
            this.dateRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.dateRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.dateRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dateRadioGroup.Properties.Columns = 1;
            this.dateRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(new System.DateTime(2013, 5, 29, 10, 9, 44, 0), "Specified Date"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(new System.DateTime(2013, 5, 29, 10, 10, 55, 112), "Offers Ending")});
            this.dateRadioGroup.Size = new System.Drawing.Size(190, 113);
            this.dateRadioGroup.TabIndex = 5;
            // 
            // specificEndDateEdit
            // 
            this.specificEndDateEdit.EditValue = new System.DateTime(2013, 5, 29, 10, 12, 35, 0);
            this.specificEndDateEdit.Location = new System.Drawing.Point(44, 37);
            this.specificEndDateEdit.Name = "specificEndDateEdit";
            this.specificEndDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.specificEndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.specificEndDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.specificEndDateEdit.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.specificEndDateEdit.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.specificEndDateEdit.Properties.DisplayFormat.FormatString = "ddd MM/dd/yyyy";
            this.specificEndDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.specificEndDateEdit.Properties.Mask.EditMask = "ddd MM/dd/yyyy";
            this.specificEndDateEdit.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.specificEndDateEdit.Size = new System.Drawing.Size(142, 20);
            this.specificEndDateEdit.TabIndex = 6;
            // 
            // offerEndDatesGrid
            // 
            this.offerEndDatesGrid.Location = new System.Drawing.Point(44, 86);
            this.offerEndDatesGrid.MainView = this.offerEndDatesGridView;
            this.offerEndDatesGrid.Name = "offerEndDatesGrid";
            this.offerEndDatesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riDateEdit,
            this.riTextEdit});
            this.offerEndDatesGrid.Size = new System.Drawing.Size(341, 230);
            this.offerEndDatesGrid.TabIndex = 7;
            this.offerEndDatesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.offerEndDatesGridView});
            // 
            // offerEndDatesGridView
            // 
            this.offerEndDatesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcEndDate,
            this.gcOfferNumber,
            this.gcOfferStart,
            this.gcOfferEnd});
            this.offerEndDatesGridView.GridControl = this.offerEndDatesGrid;
            this.offerEndDatesGridView.Name = "offerEndDatesGridView";
            this.offerEndDatesGridView.OptionsBehavior.Editable = false;
            this.offerEndDatesGridView.OptionsCustomization.AllowGroup = false;
            this.offerEndDatesGridView.OptionsView.AllowCellMerge = true;
            this.offerEndDatesGridView.OptionsView.ColumnAutoWidth = false;
            this.offerEndDatesGridView.OptionsView.ShowGroupPanel = false;
            this.offerEndDatesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcEndDate, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcOfferNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.offerEndDatesGridView.DoubleClick += new System.EventHandler(this.offerEndDatesGridView_DoubleClick);
            // 
            // gcEndDate
            // 
            this.gcEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcEndDate.AppearanceHeader.Options.UseFont = true;
            this.gcEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEndDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcEndDate.Caption = "Ending";
            this.gcEndDate.ColumnEdit = this.riDateEdit;
            this.gcEndDate.FieldName = "EndDate";
            this.gcEndDate.Name = "gcEndDate";
            this.gcEndDate.OptionsColumn.AllowEdit = false;
            this.gcEndDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcEndDate.OptionsColumn.AllowShowHide = false;
            this.gcEndDate.Visible = true;
            this.gcEndDate.VisibleIndex = 0;
            this.gcEndDate.Width = 165;
            // 
            // riDateEdit
            // 
            this.riDateEdit.AutoHeight = false;
            this.riDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riDateEdit.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.riDateEdit.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.riDateEdit.Name = "riDateEdit";
            // 
            // gcOfferNumber
            // 
            this.gcOfferNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcOfferNumber.AppearanceHeader.Options.UseFont = true;
            this.gcOfferNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOfferNumber.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcOfferNumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcOfferNumber.Caption = "Offer #";
            this.gcOfferNumber.ColumnEdit = this.riTextEdit;
            this.gcOfferNumber.FieldName = "OfferNumber";
            this.gcOfferNumber.Name = "gcOfferNumber";
            this.gcOfferNumber.OptionsColumn.AllowEdit = false;
            this.gcOfferNumber.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcOfferNumber.Visible = true;
            this.gcOfferNumber.VisibleIndex = 1;
            this.gcOfferNumber.Width = 110;
            // 
            // riTextEdit
            // 
            this.riTextEdit.AutoHeight = false;
            this.riTextEdit.Mask.EditMask = "\\d{0,10}";
            this.riTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riTextEdit.Mask.ShowPlaceHolders = false;
            this.riTextEdit.Name = "riTextEdit";
            // 
            // gcOfferStart
            // 
            this.gcOfferStart.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcOfferStart.AppearanceHeader.Options.UseFont = true;
            this.gcOfferStart.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOfferStart.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcOfferStart.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcOfferStart.Caption = "Offer Start";
            this.gcOfferStart.FieldName = "OfferStart";
            this.gcOfferStart.Name = "gcOfferStart";
            this.gcOfferStart.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcOfferStart.Width = 67;
            // 
            // gcOfferEnd
            // 
            this.gcOfferEnd.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcOfferEnd.AppearanceHeader.Options.UseFont = true;
            this.gcOfferEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOfferEnd.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcOfferEnd.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcOfferEnd.Caption = "Offer End";
            this.gcOfferEnd.FieldName = "OfferEnd";
            this.gcOfferEnd.Name = "gcOfferEnd";
            this.gcOfferEnd.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcOfferEnd.Width = 73;
            // 
            // offerEndDatesGridHelper
            // 
            this.offerEndDatesGridHelper.CurrentLayoutName = null;
            this.offerEndDatesGridHelper.EmptyGridText = "No uncompleted offers found";
            this.offerEndDatesGridHelper.GridControl = this.offerEndDatesGrid;
            this.offerEndDatesGridHelper.NamedLayouts = null;
            this.offerEndDatesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.offerEndDatesGridHelper.UserConfig = null;
            // 
            // C3AdSelectEndDatesForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(398, 361);
            this.Controls.Add(this.offerEndDatesGrid);
            this.Controls.Add(this.specificEndDateEdit);
            this.Controls.Add(this.dateRadioGroup);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "C3AdSelectEndDatesForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "C3 Ad Offer End Dates";
            this.Load += new System.EventHandler(this.C3AdExportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specificEndDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specificEndDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerEndDatesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerEndDatesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerEndDatesGridHelper)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SimpleButton okButton;
        private SimpleButton cancelButton;
        private RadioGroup dateRadioGroup;
        private DateEdit specificEndDateEdit;
        private DevExpress.XtraGrid.GridControl offerEndDatesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView offerEndDatesGridView;
        private GridColumn gcEndDate;
        private RepositoryItemDateEdit riDateEdit;
        private GridColumn gcOfferNumber;
        private RepositoryItemTextEdit riTextEdit;
        private GridColumn gcOfferStart;
        private GridColumn gcOfferEnd;
        private WELVANIX.UI.Controls.XtraGridHelper offerEndDatesGridHelper;


    }
}
