using System.Drawing; using System.Windows.Forms;
using DevExpress.XtraGrid.Columns; using DevExpress.Utils; using DevExpress.XtraGrid;
using CydeRex.Hq.Args;
using DevExpress.XtraPrinting; using DevExpress.XtraPivotGrid; using DevExpress.XtraGrid.Registrator; using DevExpress.Data;
using CydeRex.Biz; using WELVANIX.Framework; using CydeRex.Core;
using WELVANIX.UI; using WELVANIX.UI.Controls; using CydeRex.UiCore;


namespace CydeRex.Hq
{
    public partial class HqItemMaint : PluginModule
    {
	///<summary>
	///Required method for Designer support - do not modify
	///the contents of this method with the code editor.
	///</summary>
        private void InitializeComponentPart6() {
		  DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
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
		  DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
		  DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
		  this.xrefUpcGridView.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.FixedLine.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.FocusedCell.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.FocusedRow.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.FooterPanel.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.GroupButton.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.GroupFooter.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.GroupPanel.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.GroupRow.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.HeaderPanel.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.HideSelectionRow.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.HorzLine.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.OddRow.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.Preview.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.Row.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.RowSeparator.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.SelectedRow.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.TopNewRow.Options.UseFont = true;
		  this.xrefUpcGridView.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.xrefUpcGridView.Appearance.VertLine.Options.UseFont = true;
		  this.xrefUpcGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		  this.xrefUpcGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcXrefOrdDescr,
			this.gcXrefUpc,
			this.gcXrefSupplierSku,
			this.gcXrefFac,
			this.gcXrefPri,
			this.gcXrefPackageSize,
			this.gcXrefCaseWeight,
			this.gcXrefProductCost,
			this.gcXrefProductStatus,
			this.gcXrefShipType,
			this.gcXrefLongName,
			this.gcXrefUpcBrandName,
			this.gcXrefUpcBrandItemDescription,
			this.gcXrefSupplierId});
		  styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
		  styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
		  styleFormatCondition1.Appearance.Options.UseFont = true;
		  styleFormatCondition1.Appearance.Options.UseForeColor = true;
		  styleFormatCondition1.ApplyToRow = true;
		  styleFormatCondition1.Column = this.gcXrefPri;
		  styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
		  styleFormatCondition1.Value1 = "Y";
		  this.xrefUpcGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
			styleFormatCondition1});
		  this.xrefUpcGridView.GridControl = this.xrefUpcGrid;
		  this.xrefUpcGridView.Name = "xrefUpcGridView";
		  this.xrefUpcGridView.OptionsBehavior.Editable = false;
		  this.xrefUpcGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
		  this.xrefUpcGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
		  this.xrefUpcGridView.OptionsView.ColumnAutoWidth = false;
		  this.xrefUpcGridView.OptionsView.ShowGroupPanel = false;
		  this.xrefUpcGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcXrefPri, DevExpress.Data.ColumnSortOrder.Descending),
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcXrefUpc, DevExpress.Data.ColumnSortOrder.Ascending)});
		  // 
		  // gcXrefOrdDescr
		  // 
		  this.gcXrefOrdDescr.Caption = "Orderable Description";
		  this.gcXrefOrdDescr.FieldName = "OrdDescription";
		  this.gcXrefOrdDescr.Name = "gcXrefOrdDescr";
		  this.gcXrefOrdDescr.Visible = true;
		  this.gcXrefOrdDescr.VisibleIndex = 4;
		  this.gcXrefOrdDescr.Width = 186;
		  // 
		  // gcXrefUpc
		  // 
		  this.gcXrefUpc.Caption = "UPC";
		  this.gcXrefUpc.FieldName = "UPC";
		  this.gcXrefUpc.Name = "gcXrefUpc";
		  this.gcXrefUpc.Visible = true;
		  this.gcXrefUpc.VisibleIndex = 2;
		  this.gcXrefUpc.Width = 102;
		  // 
		  // gcXrefSupplierSku
		  // 
		  this.gcXrefSupplierSku.Caption = "SKU";
		  this.gcXrefSupplierSku.FieldName = "SupplierSKU";
		  this.gcXrefSupplierSku.Name = "gcXrefSupplierSku";
		  this.gcXrefSupplierSku.Visible = true;
		  this.gcXrefSupplierSku.VisibleIndex = 3;
		  this.gcXrefSupplierSku.Width = 54;
		  // 
		  // gcXrefFac
		  // 
		  this.gcXrefFac.Caption = "Facility";
		  this.gcXrefFac.FieldName = "FAC";
		  this.gcXrefFac.Name = "gcXrefFac";
		  this.gcXrefFac.Visible = true;
		  this.gcXrefFac.VisibleIndex = 7;
		  this.gcXrefFac.Width = 55;
		  // 
		  // gcXrefPackageSize
		  // 
		  this.gcXrefPackageSize.Caption = "Pack";
		  this.gcXrefPackageSize.FieldName = "PackageSize";
		  this.gcXrefPackageSize.Name = "gcXrefPackageSize";
		  this.gcXrefPackageSize.Visible = true;
		  this.gcXrefPackageSize.VisibleIndex = 8;
		  this.gcXrefPackageSize.Width = 38;
		  // 
		  // gcXrefCaseWeight
		  // 
		  this.gcXrefCaseWeight.Caption = "Case Weight";
		  this.gcXrefCaseWeight.FieldName = "CaseWeight";
		  this.gcXrefCaseWeight.Name = "gcXrefCaseWeight";
		  this.gcXrefCaseWeight.Visible = true;
		  this.gcXrefCaseWeight.VisibleIndex = 9;
		  this.gcXrefCaseWeight.Width = 85;
		  // 
		  // gcXrefProductCost
		  // 
		  this.gcXrefProductCost.Caption = "Cost";
		  this.gcXrefProductCost.FieldName = "ProductCost";
		  this.gcXrefProductCost.Name = "gcXrefProductCost";
		  this.gcXrefProductCost.Visible = true;
		  this.gcXrefProductCost.VisibleIndex = 10;
		  this.gcXrefProductCost.Width = 47;
		  // 
		  // gcXrefProductStatus
		  // 
		  this.gcXrefProductStatus.Caption = "Status";
		  this.gcXrefProductStatus.FieldName = "ProductStatus";
		  this.gcXrefProductStatus.Name = "gcXrefProductStatus";
		  this.gcXrefProductStatus.Visible = true;
		  this.gcXrefProductStatus.VisibleIndex = 11;
		  this.gcXrefProductStatus.Width = 44;
		  // 
		  // gcXrefShipType
		  // 
		  this.gcXrefShipType.Caption = "ShipType";
		  this.gcXrefShipType.FieldName = "ShipType";
		  this.gcXrefShipType.Name = "gcXrefShipType";
		  this.gcXrefShipType.Visible = true;
		  this.gcXrefShipType.VisibleIndex = 12;
		  this.gcXrefShipType.Width = 56;
		  // 
		  // gcXrefLongName
		  // 
		  this.gcXrefLongName.Caption = "Ship Type Descr";
		  this.gcXrefLongName.FieldName = "LongName";
		  this.gcXrefLongName.Name = "gcXrefLongName";
		  this.gcXrefLongName.Visible = true;
		  this.gcXrefLongName.VisibleIndex = 13;
		  this.gcXrefLongName.Width = 99;
		  // 
		  // gcXrefUpcBrandName
		  // 
		  this.gcXrefUpcBrandName.Caption = "Brand";
		  this.gcXrefUpcBrandName.FieldName = "BrandName";
		  this.gcXrefUpcBrandName.Name = "gcXrefUpcBrandName";
		  this.gcXrefUpcBrandName.Visible = true;
		  this.gcXrefUpcBrandName.VisibleIndex = 5;
		  // 
		  // gcXrefUpcBrandItemDescription
		  // 
		  this.gcXrefUpcBrandItemDescription.Caption = "Description";
		  this.gcXrefUpcBrandItemDescription.FieldName = "BrandItemDescription";
		  this.gcXrefUpcBrandItemDescription.Name = "gcXrefUpcBrandItemDescription";
		  this.gcXrefUpcBrandItemDescription.Visible = true;
		  this.gcXrefUpcBrandItemDescription.VisibleIndex = 6;
		  // 
		  // gcXrefSupplierId
		  // 
		  this.gcXrefSupplierId.Caption = "SuppId";
		  this.gcXrefSupplierId.FieldName = "SupplierId";
		  this.gcXrefSupplierId.Name = "gcXrefSupplierId";
		  this.gcXrefSupplierId.Visible = true;
		  this.gcXrefSupplierId.VisibleIndex = 1;
		  this.gcXrefSupplierId.Width = 51;
		  // 
		  // labelsTab
		  // 
		  this.labelsTab.Controls.Add(this.nutritionFactsGroup);
		  this.labelsTab.Controls.Add(this.copyDisplayBrandButton);
		  this.labelsTab.Controls.Add(this.copyDisplayDescriptionButton);
		  this.labelsTab.Controls.Add(this.labelControl26);
		  this.labelsTab.Controls.Add(this.labelControl15);
		  this.labelsTab.Controls.Add(this.displayDescrTextEdit);
		  this.labelsTab.Controls.Add(this.labelControl20);
		  this.labelsTab.Controls.Add(this.displayBrandTextEdit);
		  this.labelsTab.Controls.Add(this.labelControl23);
		  this.labelsTab.Controls.Add(this.displayComment1TextEdit);
		  this.labelsTab.Controls.Add(this.labelControl24);
		  this.labelsTab.Controls.Add(this.displayComment2TextEdit);
		  this.labelsTab.Controls.Add(this.labelControl25);
		  this.labelsTab.Controls.Add(this.displayComment3TextEdit);
		  this.labelsTab.Controls.Add(this.soldAsTextEdit);
		  this.labelsTab.Controls.Add(this.labelControl27);
		  this.labelsTab.Controls.Add(this.groupBrandNameTextEdit);
		  this.labelsTab.Controls.Add(this.labelControl28);
		  this.labelsTab.Controls.Add(this.groupDescriptionTextEdit);
		  this.labelsTab.Controls.Add(this.labelControl29);
		  this.labelsTab.Controls.Add(this.groupSizeRangeTextEdit);
		  this.labelsTab.Controls.Add(this.labelControl30);
		  this.labelsTab.Controls.Add(this.groupPrintQtyTextEdit);
		  this.labelsTab.Controls.Add(this.groupCommentTextEdit);
		  this.labelsTab.Controls.Add(this.labelControl32);
		  this.labelsTab.Name = "labelsTab";
		  this.labelsTab.Size = new System.Drawing.Size(987, 282);
		  this.labelsTab.Text = "Labels";
		  // 
		  // nutritionFactsGroup
		  // 
		  this.nutritionFactsGroup.Controls.Add(this.itemAttribute1CheckEdit);
		  this.nutritionFactsGroup.Controls.Add(this.reviewedDateDateEdit);
		  this.nutritionFactsGroup.Controls.Add(this.itemAttribute5CheckEdit);
		  this.nutritionFactsGroup.Controls.Add(this.labelControl31);
		  this.nutritionFactsGroup.Controls.Add(this.itemAttribute4CheckEdit);
		  this.nutritionFactsGroup.Controls.Add(this.itemAttribute7CheckEdit);
		  this.nutritionFactsGroup.Controls.Add(this.itemAttribute2CheckEdit);
		  this.nutritionFactsGroup.Controls.Add(this.itemAttribute8CheckEdit);
		  this.nutritionFactsGroup.Controls.Add(this.itemAttribute3CheckEdit);
		  this.nutritionFactsGroup.Controls.Add(this.itemAttribute9CheckEdit);
		  this.nutritionFactsGroup.Controls.Add(this.itemAttribute6CheckEdit);
		  this.nutritionFactsGroup.Controls.Add(this.itemAttribute10CheckEdit);
		  this.nutritionFactsGroup.Location = new System.Drawing.Point(731, 7);
		  this.nutritionFactsGroup.Name = "nutritionFactsGroup";
		  this.nutritionFactsGroup.Size = new System.Drawing.Size(253, 231);
		  this.nutritionFactsGroup.TabIndex = 48;
		  this.nutritionFactsGroup.Text = "Nutrition Facts";
		  this.nutritionFactsGroup.Visible = false;
		  // 
		  // itemAttribute1CheckEdit
		  // 
		  this.itemAttribute1CheckEdit.Location = new System.Drawing.Point(5, 25);
		  this.itemAttribute1CheckEdit.Name = "itemAttribute1CheckEdit";
		  this.itemAttribute1CheckEdit.Properties.Caption = "Low Fat";
		  this.itemAttribute1CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
		  this.itemAttribute1CheckEdit.Size = new System.Drawing.Size(119, 20);
		  this.itemAttribute1CheckEdit.TabIndex = 24;
		  this.itemAttribute1CheckEdit.CheckedChanged += new System.EventHandler(riDefaultBoolCheckEdit_EditValueChanged);
		  this.itemAttribute1CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
		  // 
		  // reviewedDateDateEdit
		  // 
		  this.reviewedDateDateEdit.EditValue = null;
		  this.reviewedDateDateEdit.Location = new System.Drawing.Point(21, 170);
		  this.reviewedDateDateEdit.Name = "reviewedDateDateEdit";
		  editorButtonImageOptions1.EnableTransparency = false;
		  editorButtonImageOptions2.EnableTransparency = false;
		  editorButtonImageOptions3.EnableTransparency = false;
		  this.reviewedDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Set to current date and time", null, null, DevExpress.Utils.ToolTipAnchor.Default),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
		  this.reviewedDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
		  this.reviewedDateDateEdit.Properties.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
		  this.reviewedDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		  this.reviewedDateDateEdit.Properties.EditFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
		  this.reviewedDateDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		  this.reviewedDateDateEdit.Properties.Mask.EditMask = "MM/dd/yyyy hh:mm:ss tt";
		  this.reviewedDateDateEdit.Size = new System.Drawing.Size(210, 20);
		  this.reviewedDateDateEdit.TabIndex = 35;
		  this.reviewedDateDateEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.reviewedDateDateEdit_ButtonClick);
		  this.reviewedDateDateEdit.EditValueChanged += new System.EventHandler(this.reviewedDateDateEdit_EditValueChanged);
		  // 
		  // itemAttribute5CheckEdit
		  // 
		  this.itemAttribute5CheckEdit.Location = new System.Drawing.Point(5, 113);
		  this.itemAttribute5CheckEdit.Name = "itemAttribute5CheckEdit";
		  this.itemAttribute5CheckEdit.Properties.Caption = "Allergy Alert";
		  this.itemAttribute5CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
		  this.itemAttribute5CheckEdit.Size = new System.Drawing.Size(119, 20);
		  this.itemAttribute5CheckEdit.TabIndex = 28;
		  this.itemAttribute5CheckEdit.CheckedChanged += new System.EventHandler(riDefaultBoolCheckEdit_EditValueChanged);
		  this.itemAttribute5CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
		  // 
		  // labelControl31
		  // 
		  this.labelControl31.Location = new System.Drawing.Point(21, 157);
		  this.labelControl31.Name = "labelControl31";
		  this.labelControl31.Size = new System.Drawing.Size(73, 13);
		  this.labelControl31.TabIndex = 29;
		  this.labelControl31.Text = "Reviewed Date";
		  // 
		  // itemAttribute4CheckEdit
		  // 
		  this.itemAttribute4CheckEdit.Location = new System.Drawing.Point(5, 91);
		  this.itemAttribute4CheckEdit.Name = "itemAttribute4CheckEdit";
		  this.itemAttribute4CheckEdit.Properties.Caption = "Gluten Free";
		  this.itemAttribute4CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
		  this.itemAttribute4CheckEdit.Size = new System.Drawing.Size(119, 20);
		  this.itemAttribute4CheckEdit.TabIndex = 27;
		  this.itemAttribute4CheckEdit.CheckedChanged += new System.EventHandler(riDefaultBoolCheckEdit_EditValueChanged);
		  this.itemAttribute4CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
		  // 
		  // itemAttribute7CheckEdit
		  // 
		  this.itemAttribute7CheckEdit.Location = new System.Drawing.Point(131, 47);
		  this.itemAttribute7CheckEdit.Name = "itemAttribute7CheckEdit";
		  this.itemAttribute7CheckEdit.Properties.Caption = "Organic";
		  this.itemAttribute7CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
		  this.itemAttribute7CheckEdit.Size = new System.Drawing.Size(106, 20);
		  this.itemAttribute7CheckEdit.TabIndex = 31;
		  this.itemAttribute7CheckEdit.CheckedChanged += new System.EventHandler(riDefaultBoolCheckEdit_EditValueChanged);
		  this.itemAttribute7CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
		  // 
		  // itemAttribute2CheckEdit
		  // 
		  this.itemAttribute2CheckEdit.Location = new System.Drawing.Point(5, 47);
		  this.itemAttribute2CheckEdit.Name = "itemAttribute2CheckEdit";
		  this.itemAttribute2CheckEdit.Properties.Caption = "Low Sodium";
		  this.itemAttribute2CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
		  this.itemAttribute2CheckEdit.Size = new System.Drawing.Size(119, 20);
		  this.itemAttribute2CheckEdit.TabIndex = 25;
		  this.itemAttribute2CheckEdit.CheckedChanged += new System.EventHandler(riDefaultBoolCheckEdit_EditValueChanged);
		  this.itemAttribute2CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
		  // 
		  // itemAttribute8CheckEdit
		  // 
		  this.itemAttribute8CheckEdit.Location = new System.Drawing.Point(131, 69);
		  this.itemAttribute8CheckEdit.Name = "itemAttribute8CheckEdit";
		  this.itemAttribute8CheckEdit.Properties.Caption = "n/a";
		  this.itemAttribute8CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
		  this.itemAttribute8CheckEdit.Size = new System.Drawing.Size(106, 20);
		  this.itemAttribute8CheckEdit.TabIndex = 32;
		  this.itemAttribute8CheckEdit.CheckedChanged += new System.EventHandler(riDefaultBoolCheckEdit_EditValueChanged);
		  this.itemAttribute8CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
		  // 
		  // itemAttribute3CheckEdit
		  // 
		  this.itemAttribute3CheckEdit.Location = new System.Drawing.Point(5, 69);
		  this.itemAttribute3CheckEdit.Name = "itemAttribute3CheckEdit";
		  this.itemAttribute3CheckEdit.Properties.Caption = "High Fiber";
		  this.itemAttribute3CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
		  this.itemAttribute3CheckEdit.Size = new System.Drawing.Size(119, 20);
		  this.itemAttribute3CheckEdit.TabIndex = 26;
		  this.itemAttribute3CheckEdit.CheckedChanged += new System.EventHandler(riDefaultBoolCheckEdit_EditValueChanged);
		  this.itemAttribute3CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
		  // 
		  // itemAttribute9CheckEdit
		  // 
		  this.itemAttribute9CheckEdit.Location = new System.Drawing.Point(131, 91);
		  this.itemAttribute9CheckEdit.Name = "itemAttribute9CheckEdit";
		  this.itemAttribute9CheckEdit.Properties.Caption = "n/a";
		  this.itemAttribute9CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
		  this.itemAttribute9CheckEdit.Size = new System.Drawing.Size(106, 20);
		  this.itemAttribute9CheckEdit.TabIndex = 33;
		  this.itemAttribute9CheckEdit.CheckedChanged += new System.EventHandler(riDefaultBoolCheckEdit_EditValueChanged);
		  this.itemAttribute9CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
		  // 
		  // itemAttribute6CheckEdit
		  // 
		  this.itemAttribute6CheckEdit.Location = new System.Drawing.Point(131, 25);
		  this.itemAttribute6CheckEdit.Name = "itemAttribute6CheckEdit";
		  this.itemAttribute6CheckEdit.Properties.Caption = "Low Sugar";
		  this.itemAttribute6CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
		  this.itemAttribute6CheckEdit.Size = new System.Drawing.Size(106, 20);
		  this.itemAttribute6CheckEdit.TabIndex = 30;
		  this.itemAttribute6CheckEdit.CheckedChanged += new System.EventHandler(riDefaultBoolCheckEdit_EditValueChanged);
		  this.itemAttribute6CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
		  // 
		  // itemAttribute10CheckEdit
		  // 
		  this.itemAttribute10CheckEdit.Location = new System.Drawing.Point(131, 113);
		  this.itemAttribute10CheckEdit.Name = "itemAttribute10CheckEdit";
		  this.itemAttribute10CheckEdit.Properties.Caption = "n/a";
		  this.itemAttribute10CheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
		  this.itemAttribute10CheckEdit.Size = new System.Drawing.Size(124, 20);
		  this.itemAttribute10CheckEdit.TabIndex = 34;
		  this.itemAttribute10CheckEdit.CheckedChanged += new System.EventHandler(riDefaultBoolCheckEdit_EditValueChanged);
		  this.itemAttribute10CheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
		  // 
		  // copyDisplayBrandButton
		  // 
		  this.copyDisplayBrandButton.Location = new System.Drawing.Point(362, 3);
		  this.copyDisplayBrandButton.Name = "copyDisplayBrandButton";
		  this.copyDisplayBrandButton.Size = new System.Drawing.Size(50, 22);
		  this.copyDisplayBrandButton.TabIndex = 2;
		  this.copyDisplayBrandButton.Text = "Copy";
		  this.copyDisplayBrandButton.Click += new System.EventHandler(this.copyDisplayBrandButton_Click);
		  // 
		  // copyDisplayDescriptionButton
		  // 
		  this.copyDisplayDescriptionButton.Location = new System.Drawing.Point(362, 24);
		  this.copyDisplayDescriptionButton.Name = "copyDisplayDescriptionButton";
		  this.copyDisplayDescriptionButton.Size = new System.Drawing.Size(50, 22);
		  this.copyDisplayDescriptionButton.TabIndex = 5;
		  this.copyDisplayDescriptionButton.Text = "Copy";
		  this.copyDisplayDescriptionButton.Click += new System.EventHandler(this.copyDisplayDescriptionButton_Click);
		  // 
		  // labelControl26
		  // 
		  this.labelControl26.Location = new System.Drawing.Point(3, 113);
		  this.labelControl26.Name = "labelControl26";
		  this.labelControl26.Size = new System.Drawing.Size(35, 13);
		  this.labelControl26.TabIndex = 12;
		  this.labelControl26.Text = "Sold As";
		  // 
		  // labelControl15
		  // 
		  this.labelControl15.Location = new System.Drawing.Point(3, 29);
		  this.labelControl15.Name = "labelControl15";
		  this.labelControl15.Size = new System.Drawing.Size(90, 13);
		  this.labelControl15.TabIndex = 3;
		  this.labelControl15.Text = "Display Description";
		  // 
		  // displayDescrTextEdit
		  // 
		  this.displayDescrTextEdit.Location = new System.Drawing.Point(107, 25);
		  this.displayDescrTextEdit.Name = "displayDescrTextEdit";
		  this.displayDescrTextEdit.Properties.MaxLength = 50;
		  this.displayDescrTextEdit.Size = new System.Drawing.Size(255, 20);
		  this.displayDescrTextEdit.TabIndex = 4;
		  this.displayDescrTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
		  // 
		  // labelControl20
		  // 
		  this.labelControl20.Location = new System.Drawing.Point(3, 8);
		  this.labelControl20.Name = "labelControl20";
		  this.labelControl20.Size = new System.Drawing.Size(65, 13);
		  this.labelControl20.TabIndex = 0;
		  this.labelControl20.Text = "Display Brand";
		  // 
		  // displayBrandTextEdit
		  // 
		  this.displayBrandTextEdit.Location = new System.Drawing.Point(107, 4);
		  this.displayBrandTextEdit.Name = "displayBrandTextEdit";
		  this.displayBrandTextEdit.Properties.MaxLength = 50;
		  this.displayBrandTextEdit.Size = new System.Drawing.Size(255, 20);
		  this.displayBrandTextEdit.TabIndex = 1;
		  this.displayBrandTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
		  // 
		  // labelControl23
		  // 
		  this.labelControl23.Location = new System.Drawing.Point(3, 50);
		  this.labelControl23.Name = "labelControl23";
		  this.labelControl23.Size = new System.Drawing.Size(91, 13);
		  this.labelControl23.TabIndex = 6;
		  this.labelControl23.Text = "Display Comment 1";
		  // 
		  // displayComment1TextEdit
		  // 
		  this.displayComment1TextEdit.Location = new System.Drawing.Point(107, 46);
		  this.displayComment1TextEdit.Name = "displayComment1TextEdit";
		  this.displayComment1TextEdit.Properties.MaxLength = 255;
		  this.displayComment1TextEdit.Size = new System.Drawing.Size(305, 20);
		  this.displayComment1TextEdit.TabIndex = 7;
		  this.displayComment1TextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
		  // 
		  // labelControl24
		  // 
		  this.labelControl24.Location = new System.Drawing.Point(3, 71);
		  this.labelControl24.Name = "labelControl24";
		  this.labelControl24.Size = new System.Drawing.Size(91, 13);
		  this.labelControl24.TabIndex = 8;
		  this.labelControl24.Text = "Display Comment 2";
		  // 
		  // displayComment2TextEdit
		  // 
		  this.displayComment2TextEdit.Location = new System.Drawing.Point(107, 67);
		  this.displayComment2TextEdit.Name = "displayComment2TextEdit";
		  this.displayComment2TextEdit.Properties.MaxLength = 255;
		  this.displayComment2TextEdit.Size = new System.Drawing.Size(305, 20);
		  this.displayComment2TextEdit.TabIndex = 9;
		  this.displayComment2TextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
		  // 
		  // labelControl25
		  // 
		  this.labelControl25.Location = new System.Drawing.Point(3, 92);
		  this.labelControl25.Name = "labelControl25";
		  this.labelControl25.Size = new System.Drawing.Size(91, 13);
		  this.labelControl25.TabIndex = 10;
		  this.labelControl25.Text = "Display Comment 3";
		  // 
		  // displayComment3TextEdit
		  // 
		  this.displayComment3TextEdit.Location = new System.Drawing.Point(107, 88);
		  this.displayComment3TextEdit.Name = "displayComment3TextEdit";
		  this.displayComment3TextEdit.Properties.MaxLength = 255;
		  this.displayComment3TextEdit.Size = new System.Drawing.Size(305, 20);
		  this.displayComment3TextEdit.TabIndex = 11;
		  this.displayComment3TextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
		  // 
		  // soldAsTextEdit
		  // 
		  this.soldAsTextEdit.Location = new System.Drawing.Point(107, 109);
		  this.soldAsTextEdit.Name = "soldAsTextEdit";
		  this.soldAsTextEdit.Properties.MaxLength = 50;
		  this.soldAsTextEdit.Size = new System.Drawing.Size(305, 20);
		  this.soldAsTextEdit.TabIndex = 13;
		  this.soldAsTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
		  // 
		  // labelControl27
		  // 
		  this.labelControl27.Location = new System.Drawing.Point(3, 134);
		  this.labelControl27.Name = "labelControl27";
		  this.labelControl27.Size = new System.Drawing.Size(90, 13);
		  this.labelControl27.TabIndex = 14;
		  this.labelControl27.Text = "Group Brand Name";
		  // 
		  // groupBrandNameTextEdit
		  // 
		  this.groupBrandNameTextEdit.Location = new System.Drawing.Point(107, 130);
		  this.groupBrandNameTextEdit.Name = "groupBrandNameTextEdit";
		  this.groupBrandNameTextEdit.Size = new System.Drawing.Size(305, 20);
		  this.groupBrandNameTextEdit.TabIndex = 15;
		  this.groupBrandNameTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
		  // 
		  // labelControl28
		  // 
		  this.labelControl28.Location = new System.Drawing.Point(3, 155);
		  this.labelControl28.Name = "labelControl28";
		  this.labelControl28.Size = new System.Drawing.Size(85, 13);
		  this.labelControl28.TabIndex = 16;
		  this.labelControl28.Text = "Group Description";
		  // 
		  // groupDescriptionTextEdit
		  // 
		  this.groupDescriptionTextEdit.Location = new System.Drawing.Point(107, 151);
		  this.groupDescriptionTextEdit.Name = "groupDescriptionTextEdit";
		  this.groupDescriptionTextEdit.Size = new System.Drawing.Size(305, 20);
		  this.groupDescriptionTextEdit.TabIndex = 17;
		  this.groupDescriptionTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
		  // 
		  // labelControl29
		  // 
		  this.labelControl29.Location = new System.Drawing.Point(3, 176);
		  this.labelControl29.Name = "labelControl29";
		  this.labelControl29.Size = new System.Drawing.Size(85, 13);
		  this.labelControl29.TabIndex = 18;
		  this.labelControl29.Text = "Group Size Range";
		  // 
		  // groupSizeRangeTextEdit
		  // 
		  this.groupSizeRangeTextEdit.Location = new System.Drawing.Point(107, 172);
		  this.groupSizeRangeTextEdit.Name = "groupSizeRangeTextEdit";
		  this.groupSizeRangeTextEdit.Size = new System.Drawing.Size(305, 20);
		  this.groupSizeRangeTextEdit.TabIndex = 19;
		  this.groupSizeRangeTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
		  // 
		  // labelControl30
		  // 
		  this.labelControl30.Location = new System.Drawing.Point(3, 197);
		  this.labelControl30.Name = "labelControl30";
		  this.labelControl30.Size = new System.Drawing.Size(99, 13);
		  this.labelControl30.TabIndex = 20;
		  this.labelControl30.Text = "Group Print Quantity";
		  // 
		  // groupPrintQtyTextEdit
		  // 
		  this.groupPrintQtyTextEdit.Location = new System.Drawing.Point(107, 193);
		  this.groupPrintQtyTextEdit.Name = "groupPrintQtyTextEdit";
		  this.groupPrintQtyTextEdit.Properties.DisplayFormat.FormatString = "n0";
		  this.groupPrintQtyTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		  this.groupPrintQtyTextEdit.Properties.Mask.EditMask = "n0";
		  this.groupPrintQtyTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		  this.groupPrintQtyTextEdit.Size = new System.Drawing.Size(305, 20);
		  this.groupPrintQtyTextEdit.TabIndex = 21;
		  this.groupPrintQtyTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
		  // 
		  // groupCommentTextEdit
		  // 
		  this.groupCommentTextEdit.Location = new System.Drawing.Point(107, 214);
		  this.groupCommentTextEdit.Name = "groupCommentTextEdit";
		  this.groupCommentTextEdit.Size = new System.Drawing.Size(305, 20);
		  this.groupCommentTextEdit.TabIndex = 23;
		  this.groupCommentTextEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
		  // 
		  // labelControl32
		  // 
		  this.labelControl32.Location = new System.Drawing.Point(3, 218);
		  this.labelControl32.Name = "labelControl32";
		  this.labelControl32.Size = new System.Drawing.Size(77, 13);
		  this.labelControl32.TabIndex = 22;
		  this.labelControl32.Text = "Group Comment";
		  // 
		  // groupsTab
		  // 
		  this.groupsTab.Controls.Add(this.groupGrid);
		  this.groupsTab.Controls.Add(this.groupsStandaloneDock);
		  this.groupsTab.Name = "groupsTab";
		  this.groupsTab.Size = new System.Drawing.Size(987, 282);
		  this.groupsTab.Text = "Groups";
		  // 
		  // groupGrid
		  // 
		  this.groupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		  this.groupGrid.Location = new System.Drawing.Point(0, 24);
		  this.groupGrid.MainView = this.groupGridView;
		  this.groupGrid.Name = "groupGrid";
		  this.groupGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.riGroupId});
		  this.groupGrid.Size = new System.Drawing.Size(987, 258);
		  this.groupGrid.TabIndex = 0;
		  this.groupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.groupGridView});
		  // 
		  // groupGridView
		  // 
		  this.groupGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
		  this.groupGridView.Appearance.HeaderPanel.Options.UseFont = true;
		  this.groupGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		  this.groupGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colTagGroup,
			this.colTagName,
			this.colTagId,
			this.colUseForPricing,
			this.colUseForAllowance,
			this.colUseForCostBatch,
			this.colIsActive,
			this.colItemCount});
		  this.groupGridView.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
		  this.groupGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		  styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
		  styleFormatCondition2.Appearance.Options.UseFont = true;
		  styleFormatCondition2.ApplyToRow = true;
		  styleFormatCondition2.Column = this.colIsActive;
		  styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
		  styleFormatCondition2.Value1 = false;
		  this.groupGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
			styleFormatCondition2});
		  this.groupGridView.GridControl = this.groupGrid;
		  this.groupGridView.Name = "groupGridView";
		  this.groupGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
		  this.groupGridView.OptionsSelection.MultiSelect = true;
		  this.groupGridView.OptionsView.ShowGroupPanel = false;
		  // 
		  // colTagGroup
		  // 
		  this.colTagGroup.Caption = "Group Type";
		  this.colTagGroup.FieldName = "TagGroup";
		  this.colTagGroup.Name = "colTagGroup";
		  this.colTagGroup.OptionsColumn.AllowEdit = false;
		  this.colTagGroup.Visible = true;
		  this.colTagGroup.VisibleIndex = 1;
		  this.colTagGroup.Width = 135;
		  // 
		  // colTagName
		  // 
		  this.colTagName.Caption = "Group Name";
		  this.colTagName.FieldName = "TagName";
		  this.colTagName.Name = "colTagName";
		  this.colTagName.OptionsColumn.AllowEdit = false;
		  this.colTagName.Visible = true;
		  this.colTagName.VisibleIndex = 2;
		  this.colTagName.Width = 387;
		  // 
		  // colTagId
		  // 
		  this.colTagId.Caption = "Id";
		  this.colTagId.ColumnEdit = this.riGroupId;
		  this.colTagId.FieldName = "TagId";
		  this.colTagId.Name = "colTagId";
		  this.colTagId.OptionsColumn.FixedWidth = true;
		  this.colTagId.Visible = true;
		  this.colTagId.VisibleIndex = 0;
		  this.colTagId.Width = 52;
		  // 
		  // riGroupId
		  // 
		  this.riGroupId.AutoHeight = false;
		  this.riGroupId.Name = "riGroupId";
		  this.riGroupId.SingleClick = true;
		  this.riGroupId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riGroupId_OpenLink);
		  // 
		  // colUseForPricing
		  // 
		  this.colUseForPricing.AppearanceHeader.Options.UseTextOptions = true;
		  this.colUseForPricing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		  this.colUseForPricing.Caption = "Pricing";
		  this.colUseForPricing.FieldName = "UseForPricing";
		  this.colUseForPricing.Name = "colUseForPricing";
		  this.colUseForPricing.OptionsColumn.AllowEdit = false;
		  this.colUseForPricing.Visible = true;
		  this.colUseForPricing.VisibleIndex = 4;
		  this.colUseForPricing.Width = 100;
		  // 
		  // colUseForAllowance
		  // 
		  this.colUseForAllowance.AppearanceHeader.Options.UseTextOptions = true;
		  this.colUseForAllowance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		  this.colUseForAllowance.Caption = "Allowance";
		  this.colUseForAllowance.FieldName = "UseForAllowance";
		  this.colUseForAllowance.Name = "colUseForAllowance";
		  this.colUseForAllowance.OptionsColumn.AllowEdit = false;
		  this.colUseForAllowance.Visible = true;
		  this.colUseForAllowance.VisibleIndex = 5;
		  this.colUseForAllowance.Width = 100;
		  // 
		  // colUseForCostBatch
		  // 
		  this.colUseForCostBatch.AppearanceHeader.Options.UseTextOptions = true;
		  this.colUseForCostBatch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		  this.colUseForCostBatch.Caption = "Cost Batch";
		  this.colUseForCostBatch.FieldName = "UseForCostBatch";
		  this.colUseForCostBatch.Name = "colUseForCostBatch";
		  this.colUseForCostBatch.OptionsColumn.AllowEdit = false;
		  this.colUseForCostBatch.Visible = true;
		  this.colUseForCostBatch.VisibleIndex = 6;
		  this.colUseForCostBatch.Width = 100;
		  // 
		  // colItemCount
		  // 
		  this.colItemCount.Caption = "Item Count";
		  this.colItemCount.DisplayFormat.FormatString = "n0";
		  this.colItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		  this.colItemCount.FieldName = "ItemCount";
		  this.colItemCount.Name = "colItemCount";
		  this.colItemCount.OptionsColumn.AllowEdit = false;
		  this.colItemCount.Visible = true;
		  this.colItemCount.VisibleIndex = 3;
		  // 
		  // priceBatchTab
		  // 
		  this.priceBatchTab.Controls.Add(this.otherBatchesGrid);
		  this.priceBatchTab.Name = "priceBatchTab";
		  this.priceBatchTab.Size = new System.Drawing.Size(987, 282);
		  this.priceBatchTab.Text = "Price Batches";
		  // 
		  // otherBatchesGrid
		  // 
		  this.otherBatchesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		  this.otherBatchesGrid.Location = new System.Drawing.Point(0, 0);
		  this.otherBatchesGrid.MainView = this.otherBatchesGridView;
		  this.otherBatchesGrid.Name = "otherBatchesGrid";
		  this.otherBatchesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.colBatchIdRepositoryItemHyperLinkEdit});
		  this.otherBatchesGrid.Size = new System.Drawing.Size(987, 282);
		  this.otherBatchesGrid.TabIndex = 3;
		  this.otherBatchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.otherBatchesGridView});
		  // 
		  // otherBatchesGridView
		  // 
		  this.otherBatchesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		  this.otherBatchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colActive,
			this.colBatchId,
			this.colStartDate,
			this.colEndDate,
			this.colBatchDescr,
			this.colBatchPrice,
			this.colBatchDq,
			this.colCoup,
			this.colCoupPrice,
			this.colCoupDq,
			this.colAdvertised});
		  this.otherBatchesGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		  this.otherBatchesGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
			styleFormatCondition3});
		  this.otherBatchesGridView.GridControl = this.otherBatchesGrid;
		  this.otherBatchesGridView.Name = "otherBatchesGridView";
		  this.otherBatchesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
		  this.otherBatchesGridView.OptionsView.ShowGroupPanel = false;
		  this.otherBatchesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStartDate, DevExpress.Data.ColumnSortOrder.Descending),
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colEndDate, DevExpress.Data.ColumnSortOrder.Descending)});
		  // 
		  // colActive
		  // 
		  this.colActive.Caption = "Active";
		  this.colActive.FieldName = "Active";
		  this.colActive.Name = "colActive";
		  this.colActive.OptionsColumn.AllowEdit = false;
		  this.colActive.Visible = true;
		  this.colActive.VisibleIndex = 0;
		  this.colActive.Width = 52;
		  // 
		  // colBatchId
		  // 
		  this.colBatchId.AppearanceCell.Options.UseTextOptions = true;
		  this.colBatchId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		  this.colBatchId.AppearanceHeader.Options.UseTextOptions = true;
		  this.colBatchId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		  this.colBatchId.Caption = "BatchId";
		  this.colBatchId.ColumnEdit = this.colBatchIdRepositoryItemHyperLinkEdit;
		  this.colBatchId.DisplayFormat.FormatString = "n0";
		  this.colBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		  this.colBatchId.FieldName = "BatchId";
		  this.colBatchId.Name = "colBatchId";
		  this.colBatchId.Visible = true;
		  this.colBatchId.VisibleIndex = 1;
		  this.colBatchId.Width = 64;
		  // 
		  // colBatchIdRepositoryItemHyperLinkEdit
		  // 
		  this.colBatchIdRepositoryItemHyperLinkEdit.AutoHeight = false;
		  this.colBatchIdRepositoryItemHyperLinkEdit.DisplayFormat.FormatString = "n0";
		  this.colBatchIdRepositoryItemHyperLinkEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		  this.colBatchIdRepositoryItemHyperLinkEdit.Name = "colBatchIdRepositoryItemHyperLinkEdit";
		  this.colBatchIdRepositoryItemHyperLinkEdit.SingleClick = true;
		  this.colBatchIdRepositoryItemHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.colBatchIdRepositoryItemHyperLinkEdit_OpenLink);
		  // 
		  // colStartDate
		  // 
		  this.colStartDate.Caption = "StartDate";
		  this.colStartDate.FieldName = "StartDate";
		  this.colStartDate.Name = "colStartDate";
		  this.colStartDate.OptionsColumn.AllowEdit = false;
		  this.colStartDate.Visible = true;
		  this.colStartDate.VisibleIndex = 2;
		  this.colStartDate.Width = 82;
		  // 
		  // colEndDate
		  // 
		  this.colEndDate.Caption = "EndDate";
		  this.colEndDate.FieldName = "EndDate";
		  this.colEndDate.Name = "colEndDate";
		  this.colEndDate.OptionsColumn.AllowEdit = false;
		  this.colEndDate.Visible = true;
		  this.colEndDate.VisibleIndex = 3;
		  this.colEndDate.Width = 76;
		  // 
		  // colBatchDescr
		  // 
		  this.colBatchDescr.Caption = "BatchDescr";
		  this.colBatchDescr.FieldName = "BatchDescr";
		  this.colBatchDescr.Name = "colBatchDescr";
		  this.colBatchDescr.OptionsColumn.AllowEdit = false;
		  this.colBatchDescr.Visible = true;
		  this.colBatchDescr.VisibleIndex = 4;
		  this.colBatchDescr.Width = 215;
		  // 
		  // colBatchPrice
		  // 
		  this.colBatchPrice.Caption = "BatchPrice";
		  this.colBatchPrice.FieldName = "BatchPrice";
		  this.colBatchPrice.Name = "colBatchPrice";
		  this.colBatchPrice.OptionsColumn.AllowEdit = false;
		  this.colBatchPrice.Visible = true;
		  this.colBatchPrice.VisibleIndex = 5;
		  this.colBatchPrice.Width = 74;
		  // 
		  // colBatchDq
		  // 
		  this.colBatchDq.Caption = "BatchDq";
		  this.colBatchDq.FieldName = "BatchDq";
		  this.colBatchDq.Name = "colBatchDq";
		  this.colBatchDq.OptionsColumn.AllowEdit = false;
		  this.colBatchDq.Visible = true;
		  this.colBatchDq.VisibleIndex = 6;
		  this.colBatchDq.Width = 61;
		  // 
		  // colCoup
		  // 
		  this.colCoup.Caption = "Coup";
		  this.colCoup.FieldName = "Coup";
		  this.colCoup.Name = "colCoup";
		  this.colCoup.OptionsColumn.AllowEdit = false;
		  this.colCoup.Visible = true;
		  this.colCoup.VisibleIndex = 7;
		  this.colCoup.Width = 74;
		  // 
		  // colCoupPrice
		  // 
		  this.colCoupPrice.Caption = "CoupPrice";
		  this.colCoupPrice.FieldName = "CoupPrice";
		  this.colCoupPrice.Name = "colCoupPrice";
		  this.colCoupPrice.OptionsColumn.AllowEdit = false;
		  this.colCoupPrice.Visible = true;
		  this.colCoupPrice.VisibleIndex = 8;
		  this.colCoupPrice.Width = 68;
		  // 
		  // colCoupDq
		  // 
		  this.colCoupDq.Caption = "CoupDq";
		  this.colCoupDq.FieldName = "CoupDq";
		  this.colCoupDq.Name = "colCoupDq";
		  this.colCoupDq.OptionsColumn.AllowEdit = false;
		  this.colCoupDq.Visible = true;
		  this.colCoupDq.VisibleIndex = 9;
		  this.colCoupDq.Width = 58;
		  // 
		  // colAdvertised
		  // 
		  this.colAdvertised.Caption = "Advertised";
		  this.colAdvertised.FieldName = "Advertised";
		  this.colAdvertised.Name = "colAdvertised";
		  this.colAdvertised.OptionsColumn.AllowEdit = false;
		  this.colAdvertised.Visible = true;
		}
    }
}
