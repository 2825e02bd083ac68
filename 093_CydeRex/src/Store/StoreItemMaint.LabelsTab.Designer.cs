#region

using WELVANIX.Framework;
using WELVANIX.UI;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using CydeRex.Store.Args; 
using DevExpress.XtraEditors.Controls; 
using DevExpress.XtraEditors.ViewInfo;

#endregion

namespace CydeRex.Store {
	public partial class StoreItemMaint : PluginModule {
        #region InitializeComponent


        private void InitializeComponentPart7()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            compCaseCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            compCaseCost.AppearanceHeader.Options.UseFont = true;
            compCaseCost.AppearanceHeader.Options.UseTextOptions = true;
            compCaseCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            compCaseCost.Caption = "Case Cost";
            compCaseCost.CustomizationCaption = "Primary Supplier Case Cost";
            compCaseCost.DisplayFormat.FormatString = "n2";
            compCaseCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            compCaseCost.FieldName = "CaseCost";
            compCaseCost.Name = "compCaseCost";
            compCaseCost.OptionsColumn.AllowEdit = false;
            compCaseCost.Visible = true;
            compCaseCost.Width = 76;

            compUnitCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            compUnitCost.AppearanceHeader.Options.UseFont = true;
            compUnitCost.AppearanceHeader.Options.UseTextOptions = true;
            compUnitCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            compUnitCost.Caption = "Unit Cost";
            compUnitCost.CustomizationCaption = "Primary Supplier Unit Cost";
            compUnitCost.DisplayFormat.FormatString = "n2";
            compUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            compUnitCost.FieldName = "UnitCost";
            compUnitCost.Name = "compUnitCost";
            compUnitCost.OptionsColumn.AllowEdit = false;
            compUnitCost.Visible = true;
            compUnitCost.Width = 107;

            xrefTab.Controls.Add(this.xrefUpcGrid);
            xrefTab.Name = "xrefTab";
            xrefTab.Size = new System.Drawing.Size(1070, 192);
            xrefTab.Text = "Xref";

            xrefUpcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            xrefUpcGrid.Location = new System.Drawing.Point(0, 0);
            xrefUpcGrid.MainView = this.xrefUpcGridView;
            xrefUpcGrid.Name = "xrefUpcGrid";
            xrefUpcGrid.Size = new System.Drawing.Size(1070, 192);
            xrefUpcGrid.TabIndex = 1;
            xrefUpcGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.xrefUpcGridView});

            xrefUpcGridView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            xrefUpcGridView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            xrefUpcGridView.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.DetailTip.Options.UseFont = true;
            xrefUpcGridView.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.Empty.Options.UseFont = true;
            xrefUpcGridView.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.EvenRow.Options.UseFont = true;
            xrefUpcGridView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            xrefUpcGridView.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.FilterPanel.Options.UseFont = true;
            xrefUpcGridView.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.FixedLine.Options.UseFont = true;
            xrefUpcGridView.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.FocusedCell.Options.UseFont = true;
            xrefUpcGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.FocusedRow.Options.UseFont = true;
            xrefUpcGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.FooterPanel.Options.UseFont = true;
            xrefUpcGridView.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.GroupButton.Options.UseFont = true;
            xrefUpcGridView.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.GroupFooter.Options.UseFont = true;
            xrefUpcGridView.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.GroupPanel.Options.UseFont = true;
            xrefUpcGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            xrefUpcGridView.Appearance.GroupRow.Options.UseFont = true;
            xrefUpcGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.HeaderPanel.Options.UseFont = true;
            xrefUpcGridView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            xrefUpcGridView.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.HorzLine.Options.UseFont = true;
            xrefUpcGridView.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.OddRow.Options.UseFont = true;
            xrefUpcGridView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.Preview.Options.UseFont = true;
            xrefUpcGridView.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.RowSeparator.Options.UseFont = true;
            xrefUpcGridView.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.SelectedRow.Options.UseFont = true;
            xrefUpcGridView.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.TopNewRow.Options.UseFont = true;
            xrefUpcGridView.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 6.75F);
            xrefUpcGridView.Appearance.VertLine.Options.UseFont = true;
            xrefUpcGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gcXrefOrdDescr,
            gcXrefUpc,
            gcXrefSupplierSku,
            gcXrefFac,
            gcXrefPri,
            gcXrefPackageSize,
            gcXrefCaseWeight,
            gcXrefProductCost,
            gcXrefProductStatus,
            gcXrefShipType,
            gcXrefLongName,
            gcXrefUpcBrandName,
            gcXrefUpcBrandItemDescription,
            gcXrefSupplierId});
            gridFormatRule.ApplyToRow = true;
            gridFormatRule.Column = gcXrefPri;
            gridFormatRule.Name = "Format0";
            formatConditionRuleValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleValue.Appearance.ForeColor = System.Drawing.Color.Blue;
            formatConditionRuleValue.Appearance.Options.UseFont = true;
            formatConditionRuleValue.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue.Value1 = "Y";
            gridFormatRule.Rule = formatConditionRuleValue;
            this.xrefUpcGridView.FormatRules.Add(gridFormatRule);
            this.xrefUpcGridView.GridControl = xrefUpcGrid;
            this.xrefUpcGridView.Name = "xrefUpcGridView";
            this.xrefUpcGridView.OptionsBehavior.Editable = false;
            this.xrefUpcGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.xrefUpcGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.xrefUpcGridView.OptionsView.ColumnAutoWidth = false;
            this.xrefUpcGridView.OptionsView.ShowGroupPanel = false;
            this.xrefUpcGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gcXrefPri, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gcXrefUpc, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.xrefUpcGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.xrefUpcGridView_CustomColumnDisplayText);

            gcXrefOrdDescr.Caption = "Orderable Description";
            gcXrefOrdDescr.FieldName = "OrdDescription";
            gcXrefOrdDescr.Name = "gcXrefOrdDescr";
            gcXrefOrdDescr.Visible = true;
            gcXrefOrdDescr.VisibleIndex = 4;
            gcXrefOrdDescr.Width = 186;

            gcXrefUpc.Caption = "UPC";
            gcXrefUpc.FieldName = "UPC";
            gcXrefUpc.Name = "gcXrefUpc";
            gcXrefUpc.Visible = true;
            gcXrefUpc.VisibleIndex = 2;
            gcXrefUpc.Width = 102;

            gcXrefSupplierSku.Caption = "SKU";
            gcXrefSupplierSku.FieldName = "SupplierSKU";
            gcXrefSupplierSku.Name = "gcXrefSupplierSku";
            gcXrefSupplierSku.Visible = true;
            gcXrefSupplierSku.VisibleIndex = 3;
            gcXrefSupplierSku.Width = 54;

            gcXrefFac.Caption = "Facility";
            gcXrefFac.FieldName = "FAC";
            gcXrefFac.Name = "gcXrefFac";
            gcXrefFac.Visible = true;
            gcXrefFac.VisibleIndex = 7;
            gcXrefFac.Width = 55;

            gcXrefPackageSize.Caption = "Pack";
            gcXrefPackageSize.FieldName = "PackageSize";
            gcXrefPackageSize.Name = "gcXrefPackageSize";
            gcXrefPackageSize.Visible = true;
            gcXrefPackageSize.VisibleIndex = 8;
            gcXrefPackageSize.Width = 38;

            gcXrefCaseWeight.Caption = "Case Weight";
            gcXrefCaseWeight.FieldName = "CaseWeight";
            gcXrefCaseWeight.Name = "gcXrefCaseWeight";
            gcXrefCaseWeight.Visible = true;
            gcXrefCaseWeight.VisibleIndex = 9;
            gcXrefCaseWeight.Width = 85;

            gcXrefProductCost.Caption = "Cost";
            gcXrefProductCost.FieldName = "ProductCost";
            gcXrefProductCost.Name = "gcXrefProductCost";
            gcXrefProductCost.Visible = true;
            gcXrefProductCost.VisibleIndex = 10;
            gcXrefProductCost.Width = 47;

            gcXrefProductStatus.Caption = "Status";
            gcXrefProductStatus.FieldName = "ProductStatus";
            gcXrefProductStatus.Name = "gcXrefProductStatus";
            gcXrefProductStatus.Visible = true;
            gcXrefProductStatus.VisibleIndex = 11;
            gcXrefProductStatus.Width = 44;

            gcXrefShipType.Caption = "ShipType";
            gcXrefShipType.FieldName = "ShipType";
            gcXrefShipType.Name = "gcXrefShipType";
            gcXrefShipType.Visible = true;
            gcXrefShipType.VisibleIndex = 12;
            gcXrefShipType.Width = 56;

            gcXrefLongName.Caption = "Ship Type Descr";
            gcXrefLongName.FieldName = "LongName";
            gcXrefLongName.Name = "gcXrefLongName";
            gcXrefLongName.Visible = true;
            gcXrefLongName.VisibleIndex = 13;
            gcXrefLongName.Width = 99;

            gcXrefUpcBrandName.Caption = "Brand";
            gcXrefUpcBrandName.FieldName = "BrandName";
            gcXrefUpcBrandName.Name = "gcXrefUpcBrandName";
            gcXrefUpcBrandName.Visible = true;
            gcXrefUpcBrandName.VisibleIndex = 5;

            gcXrefUpcBrandItemDescription.Caption = "Description";
            gcXrefUpcBrandItemDescription.FieldName = "BrandItemDescription";
            gcXrefUpcBrandItemDescription.Name = "gcXrefUpcBrandItemDescription";
            gcXrefUpcBrandItemDescription.Visible = true;
            gcXrefUpcBrandItemDescription.VisibleIndex = 6;

            gcXrefSupplierId.Caption = "SuppId";
            gcXrefSupplierId.FieldName = "SupplierId";
            gcXrefSupplierId.Name = "gcXrefSupplierId";
            gcXrefSupplierId.Visible = true;
            gcXrefSupplierId.VisibleIndex = 1;
            gcXrefSupplierId.Width = 51;

            labelsTab.Controls.Add(this.nutritionFactsGroup);
            labelsTab.Controls.Add(this.seqLabel);
            labelsTab.Controls.Add(this.positionLabel);
            labelsTab.Controls.Add(this.aisleLabel);
            labelsTab.Controls.Add(this.labelControl36);
            labelsTab.Controls.Add(this.labelControl35);
            labelsTab.Controls.Add(this.labelControl34);
            labelsTab.Controls.Add(this.copyDisplayBrandButton);
            labelsTab.Controls.Add(this.copyDisplayDescriptionButton);
            labelsTab.Controls.Add(this.labelControl26);
            labelsTab.Controls.Add(this.labelControl15);
            labelsTab.Controls.Add(this.labelRequestDateLabel);
            labelsTab.Controls.Add(this.displayDescrTextEdit);
            labelsTab.Controls.Add(this.labelRequestCheckEdit);
            labelsTab.Controls.Add(this.labelControl20);
            labelsTab.Controls.Add(this.displayBrandTextEdit);
            labelsTab.Controls.Add(this.labelSizeLookupEdit);
            labelsTab.Controls.Add(this.labelControl23);
            labelsTab.Controls.Add(this.labelControl14);
            labelsTab.Controls.Add(this.displayComment1TextEdit);
            labelsTab.Controls.Add(this.labelControl24);
            labelsTab.Controls.Add(this.displayComment2TextEdit);
            labelsTab.Controls.Add(this.labelControl25);
            labelsTab.Controls.Add(this.displayComment3TextEdit);
            labelsTab.Controls.Add(this.soldAsTextEdit);
            labelsTab.Controls.Add(this.labelControl27);
            labelsTab.Controls.Add(this.groupBrandNameTextEdit);
            labelsTab.Controls.Add(this.labelControl28);
            labelsTab.Controls.Add(this.groupDescriptionTextEdit);
            labelsTab.Controls.Add(this.labelControl29);
            labelsTab.Controls.Add(this.groupSizeRangeTextEdit);
            labelsTab.Controls.Add(this.labelControl30);
            labelsTab.Controls.Add(this.groupPrintQtyTextEdit);
            labelsTab.Controls.Add(this.groupCommentTextEdit);
            labelsTab.Controls.Add(this.labelControl32);
            labelsTab.Name = "labelsTab";
            labelsTab.Size = new System.Drawing.Size(1070, 192);
            labelsTab.Text = "Labels";
            nutritionFactsGroup.Controls.Add(this.itemAttribute1CheckEdit);
            nutritionFactsGroup.Controls.Add(this.reviewedDateDateEdit);

            nutritionFactsGroup.Controls.Add(this.labelControl31);

            nutritionFactsGroup.Controls.Add(this.itemAttribute5CheckEdit);

            nutritionFactsGroup.Controls.Add(this.itemAttribute7CheckEdit);
            nutritionFactsGroup.Controls.Add(this.itemAttribute4CheckEdit);
            nutritionFactsGroup.Controls.Add(this.itemAttribute8CheckEdit);
            nutritionFactsGroup.Controls.Add(this.itemAttribute2CheckEdit);
            nutritionFactsGroup.Controls.Add(this.itemAttribute9CheckEdit);
            nutritionFactsGroup.Controls.Add(this.itemAttribute3CheckEdit);
            nutritionFactsGroup.Controls.Add(this.itemAttribute10CheckEdit);
            nutritionFactsGroup.Controls.Add(this.itemAttribute6CheckEdit);
            nutritionFactsGroup.Location = new System.Drawing.Point(762, 6);
            nutritionFactsGroup.Name = "nutritionFactsGroup";
            nutritionFactsGroup.Size = new System.Drawing.Size(234, 184);
            nutritionFactsGroup.TabIndex = 48;
            nutritionFactsGroup.Text = "Nutrition Facts";
            nutritionFactsGroup.Visible = false;
            // 
            // itemAttribute1CheckEdit
            // 
            this.itemAttribute1CheckEdit.Location = new System.Drawing.Point(5, 25);
            this.itemAttribute1CheckEdit.Name = "itemAttribute1CheckEdit";
            this.itemAttribute1CheckEdit.Properties.Caption = "Low Fat";
            this.itemAttribute1CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.itemAttribute1CheckEdit.Size = new System.Drawing.Size(119, 20);
            this.itemAttribute1CheckEdit.TabIndex = 24;
            this.itemAttribute1CheckEdit.CheckedChanged += new System.EventHandler(this.riDefaultBoolCheckEdit_EditValueChanged);
            this.itemAttribute1CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
            // 
            // reviewedDateDateEdit
            // 
            this.reviewedDateDateEdit.EditValue = null;
            this.reviewedDateDateEdit.Location = new System.Drawing.Point(7, 156);
            this.reviewedDateDateEdit.Name = "reviewedDateDateEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions2.EnableTransparency = false;
            editorButtonImageOptions3.EnableTransparency = false;
            this.reviewedDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Set to current date and time", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.reviewedDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.reviewedDateDateEdit.Properties.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.reviewedDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.reviewedDateDateEdit.Properties.EditFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.reviewedDateDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.reviewedDateDateEdit.Properties.Mask.EditMask = "MM/dd/yyyy hh:mm:ss tt";
            this.reviewedDateDateEdit.Size = new System.Drawing.Size(222, 20);
            this.reviewedDateDateEdit.TabIndex = 35;
            this.reviewedDateDateEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.reviewedDateDateEdit_ButtonClick);
            this.reviewedDateDateEdit.EditValueChanged += new System.EventHandler(this.reviewedDateDateEdit_EditValueChanged);
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(7, 137);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(73, 13);
            this.labelControl31.TabIndex = 29;
            this.labelControl31.Text = "Reviewed Date";
            // 
            // itemAttribute5CheckEdit
            // 
            this.itemAttribute5CheckEdit.Location = new System.Drawing.Point(5, 113);
            this.itemAttribute5CheckEdit.Name = "itemAttribute5CheckEdit";
            this.itemAttribute5CheckEdit.Properties.Caption = "Allergy Alert";
            this.itemAttribute5CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.itemAttribute5CheckEdit.Size = new System.Drawing.Size(119, 20);
            this.itemAttribute5CheckEdit.TabIndex = 28;
            this.itemAttribute5CheckEdit.CheckedChanged += new System.EventHandler(this.riDefaultBoolCheckEdit_EditValueChanged);
            this.itemAttribute5CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
            // 
            // itemAttribute7CheckEdit
            // 
            this.itemAttribute7CheckEdit.Location = new System.Drawing.Point(131, 47);
            this.itemAttribute7CheckEdit.Name = "itemAttribute7CheckEdit";
            this.itemAttribute7CheckEdit.Properties.Caption = "Organic";
            this.itemAttribute7CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.itemAttribute7CheckEdit.Size = new System.Drawing.Size(106, 20);
            this.itemAttribute7CheckEdit.TabIndex = 31;
            this.itemAttribute7CheckEdit.CheckedChanged += new System.EventHandler(this.riDefaultBoolCheckEdit_EditValueChanged);
            this.itemAttribute7CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
            // 
            // itemAttribute4CheckEdit
            // 
            this.itemAttribute4CheckEdit.Location = new System.Drawing.Point(5, 91);
            this.itemAttribute4CheckEdit.Name = "itemAttribute4CheckEdit";
            this.itemAttribute4CheckEdit.Properties.Caption = "Gluten Free";
            this.itemAttribute4CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.itemAttribute4CheckEdit.Size = new System.Drawing.Size(119, 20);
            this.itemAttribute4CheckEdit.TabIndex = 27;
            this.itemAttribute4CheckEdit.CheckedChanged += new System.EventHandler(this.riDefaultBoolCheckEdit_EditValueChanged);
            this.itemAttribute4CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
            // 
            // itemAttribute8CheckEdit
            // 
            this.itemAttribute8CheckEdit.Location = new System.Drawing.Point(131, 69);
            this.itemAttribute8CheckEdit.Name = "itemAttribute8CheckEdit";
            this.itemAttribute8CheckEdit.Properties.Caption = "n/a";
            this.itemAttribute8CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.itemAttribute8CheckEdit.Size = new System.Drawing.Size(106, 20);
            this.itemAttribute8CheckEdit.TabIndex = 32;
            this.itemAttribute8CheckEdit.CheckedChanged += new System.EventHandler(this.riDefaultBoolCheckEdit_EditValueChanged);
            this.itemAttribute8CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
            // 
            // itemAttribute2CheckEdit
            // 
            this.itemAttribute2CheckEdit.Location = new System.Drawing.Point(5, 47);
            this.itemAttribute2CheckEdit.Name = "itemAttribute2CheckEdit";
            this.itemAttribute2CheckEdit.Properties.Caption = "Low Sodium";
            this.itemAttribute2CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.itemAttribute2CheckEdit.Size = new System.Drawing.Size(119, 20);
            this.itemAttribute2CheckEdit.TabIndex = 25;
            this.itemAttribute2CheckEdit.CheckedChanged += new System.EventHandler(this.riDefaultBoolCheckEdit_EditValueChanged);
            this.itemAttribute2CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
            // 
            // itemAttribute9CheckEdit
            // 
            this.itemAttribute9CheckEdit.Location = new System.Drawing.Point(131, 91);
            this.itemAttribute9CheckEdit.Name = "itemAttribute9CheckEdit";
            this.itemAttribute9CheckEdit.Properties.Caption = "n/a";
            this.itemAttribute9CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.itemAttribute9CheckEdit.Size = new System.Drawing.Size(106, 20);
            this.itemAttribute9CheckEdit.TabIndex = 33;
            this.itemAttribute9CheckEdit.CheckedChanged += new System.EventHandler(this.riDefaultBoolCheckEdit_EditValueChanged);
            this.itemAttribute9CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
            // 
            // itemAttribute3CheckEdit
            // 
            this.itemAttribute3CheckEdit.Location = new System.Drawing.Point(5, 69);
            this.itemAttribute3CheckEdit.Name = "itemAttribute3CheckEdit";
            this.itemAttribute3CheckEdit.Properties.Caption = "High Fiber";
            this.itemAttribute3CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.itemAttribute3CheckEdit.Size = new System.Drawing.Size(119, 20);
            this.itemAttribute3CheckEdit.TabIndex = 26;
            this.itemAttribute3CheckEdit.CheckedChanged += new System.EventHandler(this.riDefaultBoolCheckEdit_EditValueChanged);
            this.itemAttribute3CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
            // 
            // itemAttribute10CheckEdit
            // 
            this.itemAttribute10CheckEdit.Location = new System.Drawing.Point(131, 113);
            this.itemAttribute10CheckEdit.Name = "itemAttribute10CheckEdit";
            this.itemAttribute10CheckEdit.Properties.Caption = "n/a";
            this.itemAttribute10CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.itemAttribute10CheckEdit.Size = new System.Drawing.Size(92, 20);
            this.itemAttribute10CheckEdit.TabIndex = 34;
            this.itemAttribute10CheckEdit.CheckedChanged += new System.EventHandler(this.riDefaultBoolCheckEdit_EditValueChanged);
            this.itemAttribute10CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
            // 
            // itemAttribute6CheckEdit
            // 
            this.itemAttribute6CheckEdit.Location = new System.Drawing.Point(131, 25);
            this.itemAttribute6CheckEdit.Name = "itemAttribute6CheckEdit";
            this.itemAttribute6CheckEdit.Properties.Caption = "Low Sugar";
            this.itemAttribute6CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.itemAttribute6CheckEdit.Size = new System.Drawing.Size(106, 20);
            this.itemAttribute6CheckEdit.TabIndex = 30;
            this.itemAttribute6CheckEdit.CheckedChanged += new System.EventHandler(this.riDefaultBoolCheckEdit_EditValueChanged);
            this.itemAttribute6CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
            // 
            // seqLabel
            // 
            this.seqLabel.Appearance.Options.UseTextOptions = true;
            this.seqLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.seqLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.seqLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.seqLabel.Location = new System.Drawing.Point(532, 172);
            this.seqLabel.Name = "seqLabel";
            this.seqLabel.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.seqLabel.Size = new System.Drawing.Size(76, 18);
            this.seqLabel.TabIndex = 34;
            // 
            // positionLabel
            // 
            this.positionLabel.Appearance.Options.UseTextOptions = true;
            this.positionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.positionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.positionLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.positionLabel.Location = new System.Drawing.Point(267, 172);
            this.positionLabel.Name = "positionLabel";
            this.positionLabel.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.positionLabel.Size = new System.Drawing.Size(206, 18);
            this.positionLabel.TabIndex = 32;
            // 
            // aisleLabel
            // 
            this.aisleLabel.Appearance.Options.UseTextOptions = true;
            this.aisleLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aisleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aisleLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.aisleLabel.Location = new System.Drawing.Point(33, 172);
            this.aisleLabel.Name = "aisleLabel";
            this.aisleLabel.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.aisleLabel.Size = new System.Drawing.Size(206, 18);
            this.aisleLabel.TabIndex = 30;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(479, 175);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(47, 13);
            this.labelControl36.TabIndex = 33;
            this.labelControl36.Text = "Sequence";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(245, 175);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(16, 13);
            this.labelControl35.TabIndex = 31;
            this.labelControl35.Text = "Set";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(5, 175);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(22, 13);
            this.labelControl34.TabIndex = 29;
            this.labelControl34.Text = "Aisle";
            // 
            // copyDisplayBrandButton
            // 
            this.copyDisplayBrandButton.Location = new System.Drawing.Point(334, 32);
            this.copyDisplayBrandButton.Name = "copyDisplayBrandButton";
            this.copyDisplayBrandButton.Size = new System.Drawing.Size(50, 22);
            this.copyDisplayBrandButton.TabIndex = 6;
            this.copyDisplayBrandButton.Text = "Copy";
            this.copyDisplayBrandButton.Click += new System.EventHandler(this.copyDisplayBrandButton_Click);
            // 
            // copyDisplayDescriptionButton
            // 
            this.copyDisplayDescriptionButton.Location = new System.Drawing.Point(334, 53);
            this.copyDisplayDescriptionButton.Name = "copyDisplayDescriptionButton";
            this.copyDisplayDescriptionButton.Size = new System.Drawing.Size(50, 22);
            this.copyDisplayDescriptionButton.TabIndex = 9;
            this.copyDisplayDescriptionButton.Text = "Copy";
            this.copyDisplayDescriptionButton.Click += new System.EventHandler(this.copyDisplayDescriptionButton_Click);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(396, 36);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(35, 13);
            this.labelControl26.TabIndex = 16;
            this.labelControl26.Text = "Sold As";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(2, 58);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(90, 13);
            this.labelControl15.TabIndex = 7;
            this.labelControl15.Text = "Display Description";
            // 
            // labelRequestDateLabel
            // 
            this.labelRequestDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelRequestDateLabel.Location = new System.Drawing.Point(349, 9);
            this.labelRequestDateLabel.Name = "labelRequestDateLabel";
            this.labelRequestDateLabel.Size = new System.Drawing.Size(124, 13);
            this.labelRequestDateLabel.TabIndex = 3;
            this.labelRequestDateLabel.Text = "12/31/2008 12:30:00 AM";
            // 
            // displayDescrTextEdit
            // 
            this.displayDescrTextEdit.Location = new System.Drawing.Point(106, 54);
            this.displayDescrTextEdit.Name = "displayDescrTextEdit";
            this.displayDescrTextEdit.Properties.MaxLength = 50;
            this.displayDescrTextEdit.Size = new System.Drawing.Size(227, 20);
            this.displayDescrTextEdit.TabIndex = 8;
            this.displayDescrTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // labelRequestCheckEdit
            // 
            this.labelRequestCheckEdit.Location = new System.Drawing.Point(234, 6);
            this.labelRequestCheckEdit.MenuManager = this.barManager1;
            this.labelRequestCheckEdit.Name = "labelRequestCheckEdit";
            this.labelRequestCheckEdit.Properties.Caption = "Label Request";
            this.labelRequestCheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.labelRequestCheckEdit.Size = new System.Drawing.Size(126, 20);
            this.labelRequestCheckEdit.TabIndex = 2;
            this.labelRequestCheckEdit.CheckedChanged += new System.EventHandler(this.labelRequestCheckEdit_CheckedChanged);
            this.labelRequestCheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(2, 37);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(65, 13);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "Display Brand";
            // 
            // displayBrandTextEdit
            // 
            this.displayBrandTextEdit.Location = new System.Drawing.Point(106, 33);
            this.displayBrandTextEdit.Name = "displayBrandTextEdit";
            this.displayBrandTextEdit.Properties.MaxLength = 50;
            this.displayBrandTextEdit.Size = new System.Drawing.Size(227, 20);
            this.displayBrandTextEdit.TabIndex = 5;
            this.displayBrandTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // labelSizeLookupEdit
            // 
            this.labelSizeLookupEdit.Location = new System.Drawing.Point(106, 5);
            this.labelSizeLookupEdit.MenuManager = this.barManager1;
            this.labelSizeLookupEdit.Name = "labelSizeLookupEdit";
            this.labelSizeLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.labelSizeLookupEdit.Properties.DisplayMember = "LabelDescription";
            this.labelSizeLookupEdit.Properties.NullText = "";
            this.labelSizeLookupEdit.Properties.ValueMember = "LabelType";
            this.labelSizeLookupEdit.Size = new System.Drawing.Size(124, 20);
            this.labelSizeLookupEdit.TabIndex = 1;
            this.labelSizeLookupEdit.EditValueChanged += new System.EventHandler(this.labelSizeLookupEdit_EditValueChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(2, 79);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(91, 13);
            this.labelControl23.TabIndex = 10;
            this.labelControl23.Text = "Display Comment 1";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(3, 9);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(47, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Label Size";
            // 
            // displayComment1TextEdit
            // 
            this.displayComment1TextEdit.Location = new System.Drawing.Point(106, 75);
            this.displayComment1TextEdit.Name = "displayComment1TextEdit";
            this.displayComment1TextEdit.Properties.MaxLength = 255;
            this.displayComment1TextEdit.Size = new System.Drawing.Size(277, 20);
            this.displayComment1TextEdit.TabIndex = 11;
            this.displayComment1TextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(2, 100);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(91, 13);
            this.labelControl24.TabIndex = 12;
            this.labelControl24.Text = "Display Comment 2";
            // 
            // displayComment2TextEdit
            // 
            this.displayComment2TextEdit.Location = new System.Drawing.Point(106, 96);
            this.displayComment2TextEdit.Name = "displayComment2TextEdit";
            this.displayComment2TextEdit.Properties.MaxLength = 255;
            this.displayComment2TextEdit.Size = new System.Drawing.Size(277, 20);
            this.displayComment2TextEdit.TabIndex = 13;
            this.displayComment2TextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(2, 121);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(91, 13);
            this.labelControl25.TabIndex = 14;
            this.labelControl25.Text = "Display Comment 3";
            // 
            // displayComment3TextEdit
            // 
            this.displayComment3TextEdit.Location = new System.Drawing.Point(106, 117);
            this.displayComment3TextEdit.Name = "displayComment3TextEdit";
            this.displayComment3TextEdit.Properties.MaxLength = 255;
            this.displayComment3TextEdit.Size = new System.Drawing.Size(277, 20);
            this.displayComment3TextEdit.TabIndex = 15;
            this.displayComment3TextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // soldAsTextEdit
            // 
            this.soldAsTextEdit.Location = new System.Drawing.Point(500, 32);
            this.soldAsTextEdit.Name = "soldAsTextEdit";
            this.soldAsTextEdit.Properties.MaxLength = 50;
            this.soldAsTextEdit.Size = new System.Drawing.Size(247, 20);
            this.soldAsTextEdit.TabIndex = 17;
            this.soldAsTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(396, 57);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(90, 13);
            this.labelControl27.TabIndex = 18;
            this.labelControl27.Text = "Group Brand Name";
            // 
            // groupBrandNameTextEdit
            // 
            this.groupBrandNameTextEdit.Location = new System.Drawing.Point(500, 53);
            this.groupBrandNameTextEdit.Name = "groupBrandNameTextEdit";
            this.groupBrandNameTextEdit.Size = new System.Drawing.Size(247, 20);
            this.groupBrandNameTextEdit.TabIndex = 19;
            this.groupBrandNameTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(396, 78);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(85, 13);
            this.labelControl28.TabIndex = 20;
            this.labelControl28.Text = "Group Description";
            // 
            // groupDescriptionTextEdit
            // 
            this.groupDescriptionTextEdit.Location = new System.Drawing.Point(500, 74);
            this.groupDescriptionTextEdit.Name = "groupDescriptionTextEdit";
            this.groupDescriptionTextEdit.Size = new System.Drawing.Size(247, 20);
            this.groupDescriptionTextEdit.TabIndex = 21;
            this.groupDescriptionTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(396, 99);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(85, 13);
            this.labelControl29.TabIndex = 22;
            this.labelControl29.Text = "Group Size Range";
            // 
            // groupSizeRangeTextEdit
            // 
            this.groupSizeRangeTextEdit.Location = new System.Drawing.Point(500, 95);
            this.groupSizeRangeTextEdit.Name = "groupSizeRangeTextEdit";
            this.groupSizeRangeTextEdit.Size = new System.Drawing.Size(247, 20);
            this.groupSizeRangeTextEdit.TabIndex = 23;
            this.groupSizeRangeTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(396, 120);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(99, 13);
            this.labelControl30.TabIndex = 24;
            this.labelControl30.Text = "Group Print Quantity";
            // 
            // groupPrintQtyTextEdit
            // 
            this.groupPrintQtyTextEdit.Location = new System.Drawing.Point(500, 116);
            this.groupPrintQtyTextEdit.Name = "groupPrintQtyTextEdit";
            this.groupPrintQtyTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.groupPrintQtyTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.groupPrintQtyTextEdit.Properties.Mask.EditMask = "n0";
            this.groupPrintQtyTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.groupPrintQtyTextEdit.Size = new System.Drawing.Size(247, 20);
            this.groupPrintQtyTextEdit.TabIndex = 25;
            this.groupPrintQtyTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // groupCommentTextEdit
            // 
            this.groupCommentTextEdit.Location = new System.Drawing.Point(500, 137);
            this.groupCommentTextEdit.Name = "groupCommentTextEdit";
            this.groupCommentTextEdit.Size = new System.Drawing.Size(247, 20);
            this.groupCommentTextEdit.TabIndex = 27;
            this.groupCommentTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(396, 141);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(77, 13);
            this.labelControl32.TabIndex = 26;
            this.labelControl32.Text = "Group Comment";
            groupsTab.Controls.Add(this.groupGrid);
            groupsTab.Controls.Add(this.groupsStandaloneDock);
            groupsTab.Name = "groupsTab";
            groupsTab.Size = new System.Drawing.Size(1070, 192);
            groupsTab.Text = "Groups";
            this.groupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGrid.Location = new System.Drawing.Point(0, 24);
            this.groupGrid.MainView = this.groupGridView;
            this.groupGrid.Name = "groupGrid";
            this.groupGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riGroupId});
        }

        #endregion
	}
}
