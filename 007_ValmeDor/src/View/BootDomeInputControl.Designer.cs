using ValmeDor.Controls;
using System.ComponentModel;

namespace ValmeDor.View
{
    partial class BootDomeInputControl
    {
        private string _nozzleSizeStandard;
        public string NozzleSizeStandard
        {
            get => _nozzleSizeStandard;
            set
            {
                if (_nozzleSizeStandard == value)
                {
                    return;
                }

                _nozzleSizeStandard = value;
                GridViewHelper.SetCaption(colNominalSize, "Size", value);
                nomSizeLookupEdit.ValueMember = value == "NPS" ? "NPS" : "DN";
                nomSizeLookupEdit.DisplayMember = nomSizeLookupEdit.ValueMember;
                GridViewHelper.SetCaption(colProjection, "Height", value == "NPS" ? "in" : "mm");
            }
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BootDomeInputControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colNominalSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nomSizeLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.nozzlesGridControl = new DevExpress.XtraGrid.GridControl();
            this.nozzleViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nozzlesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProjection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bootDomeHeightTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteNozzleCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteNozzleBtnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colIsBootOrDome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.addBootBtn = new ValmeDor.Controls.ExcelButton();
            this.addDomeBtn = new ValmeDor.Controls.ExcelButton();
            ((System.ComponentModel.ISupportInitialize)(this.nomSizeLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bootDomeHeightTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteNozzleBtnEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // colNominalSize
            // 
            this.colNominalSize.AppearanceCell.Options.UseTextOptions = true;
            this.colNominalSize.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNominalSize.Caption = "Size (NPS)";
            this.colNominalSize.ColumnEdit = this.nomSizeLookupEdit;
            this.colNominalSize.FieldName = "NominalSize";
            this.colNominalSize.Name = "colNominalSize";
            this.colNominalSize.Visible = true;
            this.colNominalSize.VisibleIndex = 1;
            this.colNominalSize.Width = 176;
            // 
            // nomSizeLookupEdit
            // 
            this.nomSizeLookupEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.nomSizeLookupEdit.AutoHeight = false;
            this.nomSizeLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nomSizeLookupEdit.Name = "nomSizeLookupEdit";
            this.nomSizeLookupEdit.NullText = "Required";
            this.nomSizeLookupEdit.ShowNullValuePromptWhenFocused = true;
            this.nomSizeLookupEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // nozzlesGridControl
            // 
            this.nozzlesGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.nozzlesGridControl.DataSource = this.nozzleViewModelBindingSource;
            this.nozzlesGridControl.Location = new System.Drawing.Point(0, 29);
            this.nozzlesGridControl.MainView = this.nozzlesGridView;
            this.nozzlesGridControl.Name = "nozzlesGridControl";
            this.nozzlesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.deleteNozzleBtnEdit,
            this.nomSizeLookupEdit,
            this.bootDomeHeightTextEdit});
            this.nozzlesGridControl.Size = new System.Drawing.Size(515, 75);
            this.nozzlesGridControl.TabIndex = 15;
            this.nozzlesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.nozzlesGridView});
            // 
            // nozzleViewModelBindingSource
            // 
            this.nozzleViewModelBindingSource.DataSource = typeof(ValmeDor.ViewModels.NozzleViewModel);
            // 
            // nozzlesGridView
            // 
            this.nozzlesGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.nozzlesGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.nozzlesGridView.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nozzlesGridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.nozzlesGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.nozzlesGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.nozzlesGridView.ColumnPanelRowHeight = 32;
            this.nozzlesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNominalSize,
            this.colProjection,
            this.colMark,
            this.deleteNozzleCol,
            this.colIsBootOrDome});
            gridFormatRule1.ColumnApplyTo = this.colNominalSize;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(87)))), ((int)(((byte)(255)))));
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[NominalSize] = [XsProperties.NominalSize] And Not IsNullOrEmpty([XsProperties.No" +
    "minalSize])";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(87)))), ((int)(((byte)(255)))));
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "[QuantityPerExch] = [XsProperties.QuantityPerExch]";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.colNominalSize;
            gridFormatRule3.ColumnApplyTo = this.colNominalSize;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = "Required";
            formatConditionRuleValue1.Value2 = "";
            gridFormatRule3.Rule = formatConditionRuleValue1;
            gridFormatRule4.Name = "Format3";
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(87)))), ((int)(((byte)(255)))));
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "[Orientation] = [XsProperties.Orientation] And Not IsNullOrEmpty([XsProperties.O" +
    "rientation])";
            gridFormatRule4.Rule = formatConditionRuleExpression3;
            this.nozzlesGridView.FormatRules.Add(gridFormatRule1);
            this.nozzlesGridView.FormatRules.Add(gridFormatRule2);
            this.nozzlesGridView.FormatRules.Add(gridFormatRule3);
            this.nozzlesGridView.FormatRules.Add(gridFormatRule4);
            this.nozzlesGridView.GridControl = this.nozzlesGridControl;
            this.nozzlesGridView.Name = "nozzlesGridView";
            this.nozzlesGridView.OptionsCustomization.AllowColumnMoving = false;
            this.nozzlesGridView.OptionsCustomization.AllowFilter = false;
            this.nozzlesGridView.OptionsCustomization.AllowGroup = false;
            this.nozzlesGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.nozzlesGridView.OptionsCustomization.AllowSort = false;
            this.nozzlesGridView.OptionsDetail.EnableMasterViewMode = false;
            this.nozzlesGridView.OptionsMenu.EnableColumnMenu = false;
            this.nozzlesGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.nozzlesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.nozzlesGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.nozzlesGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.nozzlesGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.nozzlesGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.nozzlesGridView.OptionsView.ShowGroupPanel = false;
            this.nozzlesGridView.OptionsView.ShowIndicator = false;
            this.nozzlesGridView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // colProjection
            // 
            this.colProjection.AppearanceCell.Options.UseTextOptions = true;
            this.colProjection.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProjection.Caption = "Boot/Dome height";
            this.colProjection.ColumnEdit = this.bootDomeHeightTextEdit;
            this.colProjection.FieldName = "BootOrDomeHeightInput";
            this.colProjection.Name = "colProjection";
            this.colProjection.Visible = true;
            this.colProjection.VisibleIndex = 2;
            this.colProjection.Width = 167;
            // 
            // bootDomeHeightTextEdit
            // 
            this.bootDomeHeightTextEdit.AutoHeight = false;
            this.bootDomeHeightTextEdit.Name = "bootDomeHeightTextEdit";
            this.bootDomeHeightTextEdit.NullText = "Required";
            // 
            // colMark
            // 
            this.colMark.Caption = "Name";
            this.colMark.FieldName = "Mark";
            this.colMark.Name = "colMark";
            this.colMark.Visible = true;
            this.colMark.VisibleIndex = 0;
            this.colMark.Width = 148;
            // 
            // deleteNozzleCol
            // 
            this.deleteNozzleCol.ColumnEdit = this.deleteNozzleBtnEdit;
            this.deleteNozzleCol.MinWidth = 10;
            this.deleteNozzleCol.Name = "deleteNozzleCol";
            this.deleteNozzleCol.OptionsColumn.FixedWidth = true;
            this.deleteNozzleCol.Visible = true;
            this.deleteNozzleCol.VisibleIndex = 3;
            this.deleteNozzleCol.Width = 22;
            // 
            // deleteNozzleBtnEdit
            // 
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(12, 12);
            serializableAppearanceObject1.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject1.Options.UseBackColor = true;
            this.deleteNozzleBtnEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.deleteNozzleBtnEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.deleteNozzleBtnEdit.Name = "deleteNozzleBtnEdit";
            this.deleteNozzleBtnEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colIsBootOrDome
            // 
            this.colIsBootOrDome.FieldName = "IsBootOrDome";
            this.colIsBootOrDome.Name = "colIsBootOrDome";
            // 
            // addBootBtn
            // 
            this.addBootBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.blue_plus;
            this.addBootBtn.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.addBootBtn.Location = new System.Drawing.Point(0, 0);
            this.addBootBtn.LookAndFeel.SkinName = "Seven Classic";
            this.addBootBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.addBootBtn.Name = "addBootBtn";
            this.addBootBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.addBootBtn.Size = new System.Drawing.Size(90, 23);
            this.addBootBtn.TabIndex = 18;
            this.addBootBtn.Text = "Add Boot";
            // 
            // addDomeBtn
            // 
            this.addDomeBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.blue_plus;
            this.addDomeBtn.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.addDomeBtn.Location = new System.Drawing.Point(96, 0);
            this.addDomeBtn.LookAndFeel.SkinName = "Seven Classic";
            this.addDomeBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.addDomeBtn.Name = "addDomeBtn";
            this.addDomeBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.addDomeBtn.Size = new System.Drawing.Size(90, 23);
            this.addDomeBtn.TabIndex = 19;
            this.addDomeBtn.Text = "Add Dome";
            // 
            // BootDomeInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.addDomeBtn);
            this.Controls.Add(this.addBootBtn);
            this.Controls.Add(this.nozzlesGridControl);
            this.Name = "BootDomeInputControl";
            this.Size = new System.Drawing.Size(518, 107);
            ((System.ComponentModel.ISupportInitialize)(this.nomSizeLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bootDomeHeightTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteNozzleBtnEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected internal DevExpress.XtraGrid.Views.Grid.GridView nozzlesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNominalSize;
        private DevExpress.XtraGrid.Columns.GridColumn colMark;
        private DevExpress.XtraGrid.Columns.GridColumn deleteNozzleCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deleteNozzleBtnEdit;
        protected internal DevExpress.XtraGrid.GridControl nozzlesGridControl;
        private System.Windows.Forms.BindingSource nozzleViewModelBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit nomSizeLookupEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colProjection;
        private ExcelButton addBootBtn;
        private ExcelButton addDomeBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit bootDomeHeightTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colIsBootOrDome;
    }
}
