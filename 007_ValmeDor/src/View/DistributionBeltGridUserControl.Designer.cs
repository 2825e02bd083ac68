using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValmeDor.Controls;

namespace ValmeDor.View
{
    partial class DistributionBeltGridUserControl
    {
        private IContainer components;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            BindingSource distributionBeltVmBindingSource;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DistributionBeltGridUserControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            distributionBeltVmBindingSource = new BindingSource(this.components);
            distributionBeltVmBindingSource.DataSource = typeof(ViewModels.DistributionBeltViewModel);

            this.distBeltGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFunction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuanityHtri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLengthHtri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colRadialClearanceHtri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRadialClearance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.functionComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.typeComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.quantityComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.deleteCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteBtnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.distBeltGridControl = new DevExpress.XtraGrid.GridControl();
            this.addBtn = new Controls.ExcelButton();
            this.myLabelControl20 = new Controls.MyLabelControl();
            ((System.ComponentModel.ISupportInitialize)(distributionBeltVmBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distBeltGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distBeltGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.functionComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteBtnEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // colQuanityHtri
            // 
            this.colQuanityHtri.FieldName = "XsProperties.Quantity";
            this.colQuanityHtri.Name = "colQuanityHtri";
            // 
            // colLengthHtri
            // 
            this.colLengthHtri.FieldName = "XsProperties.Length";
            this.colLengthHtri.Name = "colLengthHtri";
            // 
            // colLength
            // 
            this.colLength.AppearanceCell.Options.UseTextOptions = true;
            this.colLength.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colLength.AppearanceHeader.Options.UseTextOptions = true;
            this.colLength.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLength.ColumnEdit = this.repositoryItemTextEdit1;
            this.colLength.DisplayFormat.FormatString = "####.####";
            this.colLength.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 3;
            this.colLength.Width = 103;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "Required";
            this.repositoryItemTextEdit1.NullValuePrompt = "Required";
            this.repositoryItemTextEdit1.NullValuePromptShowForEmptyValue = true;
            // 
            // colRadialClearanceHtri
            // 
            this.colRadialClearanceHtri.FieldName = "XsProperties.RadialClearance";
            this.colRadialClearanceHtri.Name = "colRadialClearanceHtri";
            // 
            // colRadialClearance
            // 
            this.colRadialClearance.AppearanceCell.Options.UseTextOptions = true;
            this.colRadialClearance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colRadialClearance.AppearanceHeader.Options.UseTextOptions = true;
            this.colRadialClearance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colRadialClearance.ColumnEdit = this.repositoryItemTextEdit1;
            this.colRadialClearance.DisplayFormat.FormatString = "####.####";
            this.colRadialClearance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRadialClearance.FieldName = "RadialClearance";
            this.colRadialClearance.Name = "colRadialClearance";
            this.colRadialClearance.Visible = true;
            this.colRadialClearance.VisibleIndex = 2;
            this.colRadialClearance.Width = 115;
            // 
            // functionComboBox
            // 
            this.functionComboBox.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.functionComboBox.AutoHeight = false;
            this.functionComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.functionComboBox.Name = "functionComboBox";
            this.functionComboBox.NullText = "Required";
            this.functionComboBox.NullValuePrompt = "Required";
            this.functionComboBox.NullValuePromptShowForEmptyValue = true;
            this.functionComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // typeComboBox
            // 
            this.typeComboBox.AutoHeight = false;
            this.typeComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeComboBox.Name = "typeComboBox";
            this.typeComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // quantityComboBox
            // 
            this.quantityComboBox.AutoHeight = false;
            this.quantityComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.quantityComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.quantityComboBox.Name = "quantityComboBox";
            // 
            // distBeltGridView
            // 
            this.distBeltGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.distBeltGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.distBeltGridView.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.distBeltGridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.distBeltGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.distBeltGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.distBeltGridView.ColumnPanelRowHeight = 20;
            this.distBeltGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRadialClearance,
            this.colLength,
            this.colLengthHtri,
            this.colRadialClearanceHtri,
            this.colQuanityHtri,
            this.colType,
            this.colFunction,
            this.deleteCol});

            var dcrCSD = new DevExpress.XtraGrid.GridFormatRule();
            dcrCSD.Column = this.colQuanityHtri;
            dcrCSD.Name = "Format0";
            var rCondition1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            rCondition1.Appearance.ForeColor = System.Drawing.Color.FromArgb(25, 87, 255);
            rCondition1.Appearance.Options.UseForeColor = true;
            rCondition1.Expression = "[Quantity] = [XsProperties.Quantity] And Not IsNullOrEmpty([XsProperties.Quantity])";
            dcrCSD.Rule = rCondition1;

            var dcrCSD1 = new DevExpress.XtraGrid.GridFormatRule();
            dcrCSD1.Column = this.colLengthHtri;
            dcrCSD1.ColumnApplyTo = this.colLength;
            dcrCSD1.Name = "Format3";
            var rCondition2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            rCondition2.Appearance.ForeColor = System.Drawing.Color.FromArgb(25, 87, 255);
            rCondition2.Appearance.Options.UseForeColor = true;
            rCondition2.Expression = "[Length] = [XsProperties.Length] And Not IsNullOrEmpty([XsProperties.Length])";
            dcrCSD1.Rule = rCondition2;

            var dcrCSD11 = new DevExpress.XtraGrid.GridFormatRule();
            dcrCSD11.Column = this.colRadialClearanceHtri;
            dcrCSD11.ColumnApplyTo = this.colRadialClearance;
            dcrCSD11.Name = "Format1";
            var rCondition3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            rCondition3.Appearance.ForeColor = System.Drawing.Color.FromArgb(25, 87, 255);
            rCondition3.Appearance.Options.UseForeColor = true;
            rCondition3.Expression = "[RadialClearance] = [XsProperties.RadialClearance] And Not IsNullOrEmpty([XsProperties.RadialClearance])";
            dcrCSD11.Rule = rCondition3;

            this.distBeltGridView.FormatRules.Add(dcrCSD);
            this.distBeltGridView.FormatRules.Add(dcrCSD1);
            this.distBeltGridView.FormatRules.Add(dcrCSD11);

            this.distBeltGridView.GridControl = this.distBeltGridControl;
            this.distBeltGridView.Name = "distBeltGridView";
            this.distBeltGridView.OptionsCustomization.AllowColumnMoving = false;
            this.distBeltGridView.OptionsCustomization.AllowFilter = false;
            this.distBeltGridView.OptionsCustomization.AllowGroup = false;
            this.distBeltGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.distBeltGridView.OptionsCustomization.AllowSort = false;
            this.distBeltGridView.OptionsMenu.EnableColumnMenu = false;
            this.distBeltGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.distBeltGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.distBeltGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.distBeltGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.distBeltGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.distBeltGridView.OptionsView.ShowGroupPanel = false;
            this.distBeltGridView.OptionsView.ShowIndicator = false;
            this.distBeltGridView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.distBeltGridView.ViewCaption = "Distribution Belts";
            // 
            // colType
            // 
            this.colType.AppearanceHeader.Options.UseTextOptions = true;
            this.colType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colType.ColumnEdit = this.typeComboBox;
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            this.colType.Width = 138;
            // 
            // colFunction
            // 
            this.colFunction.ColumnEdit = this.functionComboBox;
            this.colFunction.FieldName = "Function";
            this.colFunction.Name = "colFunction";
            this.colFunction.Visible = true;
            this.colFunction.VisibleIndex = 1;
            this.colFunction.Width = 112;
            // 
            // deleteCol
            // 
            this.deleteCol.ColumnEdit = this.deleteBtnEdit;
            this.deleteCol.Name = "deleteCol";
            this.deleteCol.OptionsColumn.FixedWidth = true;
            this.deleteCol.Visible = true;
            this.deleteCol.VisibleIndex = 4;
            this.deleteCol.Width = 22;
            // 
            // deleteBtnEdit
            // 
            this.deleteBtnEdit.Appearance.BackColor = System.Drawing.Color.White;
            this.deleteBtnEdit.Appearance.Options.UseBackColor = true;
            this.deleteBtnEdit.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(12, 12);
            serializableAppearanceObject1.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject1.Options.UseBackColor = true;
            this.deleteBtnEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.deleteBtnEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.deleteBtnEdit.Name = "deleteBtnEdit";
            this.deleteBtnEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // distBeltGridControl
            // 
            this.distBeltGridControl.Cursor = Cursors.Default;
            this.distBeltGridControl.DataSource = distributionBeltVmBindingSource;
            this.distBeltGridControl.Location = new System.Drawing.Point(0, 55);
            this.distBeltGridControl.MainView = this.distBeltGridView;
            this.distBeltGridControl.Name = "distBeltGridControl";
            this.distBeltGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.functionComboBox,
            this.typeComboBox,
            this.quantityComboBox,
            this.deleteBtnEdit});
            this.distBeltGridControl.Size = new System.Drawing.Size(540, 118);
            this.distBeltGridControl.TabIndex = 18;
            this.distBeltGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.distBeltGridView});
            //
            // addBtn
            //
            this.addBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.blue_plus;
            this.addBtn.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.addBtn.Location = new System.Drawing.Point(0, 26);
            this.addBtn.LookAndFeel.SkinName = "Seven Classic";
            this.addBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.addBtn.Name = "addBtn";
            this.addBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.addBtn.Size = new System.Drawing.Size(149, 23);
            this.addBtn.TabIndex = 19;
            this.addBtn.Text = "Add Distribution Belt";
            // 
            // myLabelControl20
            // 
            this.myLabelControl20.Appearance.FontStyleDelta = FontStyle.Bold;
            this.myLabelControl20.Appearance.Options.UseFont = true;
            this.myLabelControl20.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            this.myLabelControl20.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl20.AppearanceHovered.FontStyleDelta = FontStyle.Bold;
            this.myLabelControl20.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl20.AppearancePressed.FontStyleDelta = FontStyle.Bold;
            this.myLabelControl20.AppearancePressed.Options.UseFont = true;
            this.myLabelControl20.Location = new System.Drawing.Point(0, 0);
            this.myLabelControl20.Margin = new System.Windows.Forms.Padding(10, 12, 3, 10);
            this.myLabelControl20.Name = "myLabelControl20";
            this.myLabelControl20.Size = new System.Drawing.Size(97, 13);
            this.myLabelControl20.TabIndex = 100;
            this.myLabelControl20.Text = "Distribution Belts";
            this.myLabelControl20.UseMnemonic = false;
            // 
            // DistributionBeltGridUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.myLabelControl20);
            this.Controls.Add(this.addBtn);
            this.Controls.Add(this.distBeltGridControl);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DistributionBeltGridUserControl";
            this.Size = new System.Drawing.Size(543, 176);
            ((System.ComponentModel.ISupportInitialize)(distributionBeltVmBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distBeltGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distBeltGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.functionComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteBtnEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        protected internal DevExpress.XtraGrid.GridControl distBeltGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView distBeltGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colRadialClearance;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colLengthHtri;
        private DevExpress.XtraGrid.Columns.GridColumn colRadialClearanceHtri;
        private DevExpress.XtraGrid.Columns.GridColumn colQuanityHtri;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox typeComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn colFunction;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox functionComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox quantityComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn deleteCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deleteBtnEdit;
        private Controls.ExcelButton addBtn;
        private Controls.MyLabelControl myLabelControl20;

        private string _distributorLengthUom;
        public string DistributorLengthUom
        {
            get { return _distributorLengthUom; }

            set
            {
                if (_distributorLengthUom == value) return;

                _distributorLengthUom = value == "ft" ? "in" : "mm";

                colLength.SetCaption("Length", _distributorLengthUom);
                colRadialClearance.SetCaption("Radial Clearance", _distributorLengthUom);
            }
        }
    }
}
