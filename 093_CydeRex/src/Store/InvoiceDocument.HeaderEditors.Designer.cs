namespace CydeRex.Store
{
    partial class InvoiceDocument
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceDocument));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            this.enterQtysByListButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.scroll_edit;
            this.enterQtysByListButton.Name = "enterQtysByListButton";
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.supplierUnitCalcEdit);
            this.layoutControl1.Controls.Add(this.supplierCasesCalcEdit);
            this.layoutControl1.Controls.Add(this.docTypeImageComboEdit);
            this.layoutControl1.Controls.Add(this.returnWeightCalcEdit);
            this.layoutControl1.Controls.Add(this.orderStatusImageComboBoxEdit);
            this.layoutControl1.Controls.Add(this.receiveIdTextEdit);
            this.layoutControl1.Controls.Add(this.departmentGridLookupEdit);
            this.layoutControl1.Controls.Add(this.returnUnitCalcEdit);
            this.layoutControl1.Controls.Add(this.chargeTypeGridLookupEdit);
            this.layoutControl1.Controls.Add(this.chargeValueCalcEdit);
            this.layoutControl1.Controls.Add(this.dealValueCalcEdit);
            this.layoutControl1.Controls.Add(this.dealTypeGridLookupEdit);
            this.layoutControl1.Controls.Add(this.totalCostCalcEdit);
            this.layoutControl1.Controls.Add(this.totalWeightCalcEdit);
            this.layoutControl1.Controls.Add(this.totalUnitCalcEdit);
            this.layoutControl1.Controls.Add(this.totalCaseCalcEdit);
            this.layoutControl1.Controls.Add(this.supplierGridLookupEdit);
            this.layoutControl1.Controls.Add(this.supplierCostCalcEdit);
            this.layoutControl1.Controls.Add(this.supplierWeightCalcEdit);
            this.layoutControl1.Controls.Add(this.invoiceDateDateEdit);
            this.layoutControl1.Controls.Add(this.invoiceNumberTextEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.MoveFocusDirection = DevExpress.XtraLayout.MoveFocusDirection.DownThenAcross;
            this.layoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1108, 128);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // supplierUnitCalcEdit
            // 
            this.supplierUnitCalcEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supplierUnitCalcEdit.Location = new System.Drawing.Point(516, 51);
            this.supplierUnitCalcEdit.MenuManager = this.barManager1;
            this.supplierUnitCalcEdit.Name = "supplierUnitCalcEdit";
            this.supplierUnitCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.supplierUnitCalcEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.supplierUnitCalcEdit.Properties.Mask.EditMask = "\\d{0,5}";
            this.supplierUnitCalcEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.supplierUnitCalcEdit.Properties.Mask.SaveLiteral = false;
            this.supplierUnitCalcEdit.Properties.Mask.ShowPlaceHolders = false;
            this.supplierUnitCalcEdit.Properties.MaxValue = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.supplierUnitCalcEdit.Size = new System.Drawing.Size(102, 20);
            this.supplierUnitCalcEdit.StyleController = this.layoutControl1;
            this.supplierUnitCalcEdit.TabIndex = 33;
            this.supplierUnitCalcEdit.EditValueChanged += new System.EventHandler(this.supplierUnitCalcEdit_EditValueChanged);
            // 
            // supplierCasesCalcEdit
            // 
            this.supplierCasesCalcEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supplierCasesCalcEdit.Location = new System.Drawing.Point(516, 27);
            this.supplierCasesCalcEdit.MenuManager = this.barManager1;
            this.supplierCasesCalcEdit.Name = "supplierCasesCalcEdit";
            this.supplierCasesCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.supplierCasesCalcEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.supplierCasesCalcEdit.Properties.Mask.EditMask = "\\d{0,5}";
            this.supplierCasesCalcEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.supplierCasesCalcEdit.Properties.Mask.SaveLiteral = false;
            this.supplierCasesCalcEdit.Properties.Mask.ShowPlaceHolders = false;
            this.supplierCasesCalcEdit.Properties.MaxValue = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.supplierCasesCalcEdit.Size = new System.Drawing.Size(102, 20);
            this.supplierCasesCalcEdit.StyleController = this.layoutControl1;
            this.supplierCasesCalcEdit.TabIndex = 32;
            this.supplierCasesCalcEdit.EditValueChanged += new System.EventHandler(this.supplierCasesCalcEdit_EditValueChanged);
            // 
            // docTypeImageComboEdit
            // 
            this.docTypeImageComboEdit.Location = new System.Drawing.Point(79, 99);
            this.docTypeImageComboEdit.Name = "docTypeImageComboEdit";
            editorButtonImageOptions3.EnableTransparency = false;
            this.docTypeImageComboEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.docTypeImageComboEdit.Properties.CycleOnDblClick = false;
            this.docTypeImageComboEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Inbound", 1, 19),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Outbound", 2, 20)});
            this.docTypeImageComboEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.docTypeImageComboEdit.Properties.SmallImages = this.iml16x16;
            this.docTypeImageComboEdit.Size = new System.Drawing.Size(116, 20);
            this.docTypeImageComboEdit.StyleController = this.layoutControl1;
            this.docTypeImageComboEdit.TabIndex = 31;
            // 
            // returnWeightCalcEdit
            // 
            this.returnWeightCalcEdit.Location = new System.Drawing.Point(838, 75);
            this.returnWeightCalcEdit.Name = "returnWeightCalcEdit";
            editorButtonImageOptions4.EnableTransparency = false;
            this.returnWeightCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.returnWeightCalcEdit.Properties.DisplayFormat.FormatString = "n3";
            this.returnWeightCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.returnWeightCalcEdit.Properties.ReadOnly = true;
            this.returnWeightCalcEdit.Size = new System.Drawing.Size(75, 20);
            this.returnWeightCalcEdit.StyleController = this.layoutControl1;
            this.returnWeightCalcEdit.TabIndex = 30;
            // 
            // orderStatusImageComboBoxEdit
            // 
            this.orderStatusImageComboBoxEdit.Location = new System.Drawing.Point(272, 75);
            this.orderStatusImageComboBoxEdit.Name = "orderStatusImageComboBoxEdit";
            editorButtonImageOptions5.EnableTransparency = false;
            this.orderStatusImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.orderStatusImageComboBoxEdit.Properties.CycleOnDblClick = false;
            this.orderStatusImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Open", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Closed", 2, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Reconciled", 3, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("At HQ", 4, 5)});
            this.orderStatusImageComboBoxEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.orderStatusImageComboBoxEdit.Properties.SmallImages = this.statusImageList;
            this.orderStatusImageComboBoxEdit.Size = new System.Drawing.Size(186, 20);
            this.orderStatusImageComboBoxEdit.StyleController = this.layoutControl1;
            this.orderStatusImageComboBoxEdit.TabIndex = 6;
            this.orderStatusImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.orderStatusImageComboBoxEdit_EditValueChanged);
            this.orderStatusImageComboBoxEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.orderStatusImageComboBoxEdit_EditValueChanging);
            // 
            // statusImageList
            // 
            this.statusImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("statusImageList.ImageStream")));
            this.statusImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.statusImageList.Images.SetKeyName(0, "");
            this.statusImageList.Images.SetKeyName(1, "");
            this.statusImageList.Images.SetKeyName(2, "");
            this.statusImageList.Images.SetKeyName(3, "");
            this.statusImageList.Images.SetKeyName(4, "check.png");
            this.statusImageList.Images.SetKeyName(5, "office-building.png");
            // 
            // receiveIdTextEdit
            // 
            this.receiveIdTextEdit.Location = new System.Drawing.Point(79, 27);
            this.receiveIdTextEdit.Name = "receiveIdTextEdit";
            this.receiveIdTextEdit.Properties.ReadOnly = true;
            this.receiveIdTextEdit.Size = new System.Drawing.Size(116, 20);
            this.receiveIdTextEdit.StyleController = this.layoutControl1;
            this.receiveIdTextEdit.TabIndex = 0;
            this.receiveIdTextEdit.TabStop = false;
            // 
            // departmentGridLookupEdit
            // 
            this.departmentGridLookupEdit.EditValue = "(Default)";
            this.departmentGridLookupEdit.Location = new System.Drawing.Point(272, 51);
            this.departmentGridLookupEdit.Name = "departmentGridLookupEdit";
            editorButtonImageOptions6.EnableTransparency = false;
            this.departmentGridLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Clear Department", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.departmentGridLookupEdit.Properties.DisplayMember = "DepartmentName";
            this.departmentGridLookupEdit.Properties.NullText = "(Default)";
            this.departmentGridLookupEdit.Properties.PopupView = this.gridLookUpEdit4View;
            this.departmentGridLookupEdit.Properties.ValueMember = "DepartmentId";
            this.departmentGridLookupEdit.Size = new System.Drawing.Size(186, 20);
            this.departmentGridLookupEdit.StyleController = this.layoutControl1;
            this.departmentGridLookupEdit.TabIndex = 5;
            this.departmentGridLookupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.departmentGridLookupEdit_ButtonClick);
            this.departmentGridLookupEdit.EditValueChanged += new System.EventHandler(this.departmentGridLookupEdit_EditValueChanged);
            // 
            // gridLookUpEdit4View
            // 
            this.gridLookUpEdit4View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit4View.Name = "gridLookUpEdit4View";
            this.gridLookUpEdit4View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit4View.OptionsView.ShowGroupPanel = false;
            // 
            // returnUnitCalcEdit
            // 
            this.returnUnitCalcEdit.Location = new System.Drawing.Point(838, 51);
            this.returnUnitCalcEdit.Name = "returnUnitCalcEdit";
            editorButtonImageOptions7.EnableTransparency = false;
            this.returnUnitCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.returnUnitCalcEdit.Properties.DisplayFormat.FormatString = "n0";
            this.returnUnitCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.returnUnitCalcEdit.Properties.Precision = 0;
            this.returnUnitCalcEdit.Properties.ReadOnly = true;
            this.returnUnitCalcEdit.Size = new System.Drawing.Size(75, 20);
            this.returnUnitCalcEdit.StyleController = this.layoutControl1;
            this.returnUnitCalcEdit.TabIndex = 21;
            this.returnUnitCalcEdit.EditValueChanged += new System.EventHandler(this.returnUnitCalcEdit_EditValueChanged);
            this.returnUnitCalcEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.returnUnitCalcEdit_KeyDown);
            // 
            // chargeTypeGridLookupEdit
            // 
            this.chargeTypeGridLookupEdit.Location = new System.Drawing.Point(1001, 75);
            this.chargeTypeGridLookupEdit.Name = "chargeTypeGridLookupEdit";
            this.chargeTypeGridLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.chargeTypeGridLookupEdit.Properties.DisplayMember = "ChargeDescription";
            this.chargeTypeGridLookupEdit.Properties.NullText = "(None)";
            this.chargeTypeGridLookupEdit.Properties.PopupView = this.gridLookUpEdit3View;
            this.chargeTypeGridLookupEdit.Properties.ValueMember = "ChargeType";
            this.chargeTypeGridLookupEdit.Size = new System.Drawing.Size(101, 20);
            this.chargeTypeGridLookupEdit.StyleController = this.layoutControl1;
            this.chargeTypeGridLookupEdit.TabIndex = 18;
            this.chargeTypeGridLookupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.chargeTypeGridLookupEdit_ButtonClick);
            this.chargeTypeGridLookupEdit.EditValueChanged += new System.EventHandler(this.chargeTypeGridLookupEdit_EditValueChanged);
            // 
            // gridLookUpEdit3View
            // 
            this.gridLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit3View.Name = "gridLookUpEdit3View";
            this.gridLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // chargeValueCalcEdit
            // 
            this.chargeValueCalcEdit.Location = new System.Drawing.Point(1001, 99);
            this.chargeValueCalcEdit.Name = "chargeValueCalcEdit";
            this.chargeValueCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chargeValueCalcEdit.Properties.DisplayFormat.FormatString = "n2";
            this.chargeValueCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.chargeValueCalcEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.chargeValueCalcEdit.Properties.Mask.EditMask = "\\d{0,10}(\\.\\d{0,2})?";
            this.chargeValueCalcEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.chargeValueCalcEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.chargeValueCalcEdit.Properties.Mask.ShowPlaceHolders = false;
            this.chargeValueCalcEdit.Properties.Precision = 2;
            this.chargeValueCalcEdit.Properties.ValidateOnEnterKey = true;
            this.chargeValueCalcEdit.Size = new System.Drawing.Size(101, 20);
            this.chargeValueCalcEdit.StyleController = this.layoutControl1;
            this.chargeValueCalcEdit.TabIndex = 19;
            this.chargeValueCalcEdit.EditValueChanged += new System.EventHandler(this.chargeValueCalcEdit_EditValueChanged);
            this.chargeValueCalcEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chargeValueCalcEdit_KeyDown);
            // 
            // dealValueCalcEdit
            // 
            this.dealValueCalcEdit.Location = new System.Drawing.Point(1001, 51);
            this.dealValueCalcEdit.Name = "dealValueCalcEdit";
            this.dealValueCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dealValueCalcEdit.Properties.DisplayFormat.FormatString = "n2";
            this.dealValueCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dealValueCalcEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.dealValueCalcEdit.Properties.Mask.EditMask = "\\d{0,10}(\\.\\d{0,2})?";
            this.dealValueCalcEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.dealValueCalcEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dealValueCalcEdit.Properties.Mask.ShowPlaceHolders = false;
            this.dealValueCalcEdit.Properties.ValidateOnEnterKey = true;
            this.dealValueCalcEdit.Size = new System.Drawing.Size(101, 20);
            this.dealValueCalcEdit.StyleController = this.layoutControl1;
            this.dealValueCalcEdit.TabIndex = 17;
            this.dealValueCalcEdit.EditValueChanged += new System.EventHandler(this.dealValueCalcEdit_EditValueChanged);
            this.dealValueCalcEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dealValueCalcEdit_KeyDown);
            // 
            // dealTypeGridLookupEdit
            // 
            this.dealTypeGridLookupEdit.Location = new System.Drawing.Point(1001, 27);
            this.dealTypeGridLookupEdit.Name = "dealTypeGridLookupEdit";
            this.dealTypeGridLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dealTypeGridLookupEdit.Properties.DisplayMember = "DealDescription";
            this.dealTypeGridLookupEdit.Properties.NullText = "(None)";
            this.dealTypeGridLookupEdit.Properties.PopupView = this.gridLookUpEdit2View;
            this.dealTypeGridLookupEdit.Properties.ValueMember = "DealType";
            this.dealTypeGridLookupEdit.Size = new System.Drawing.Size(101, 20);
            this.dealTypeGridLookupEdit.StyleController = this.layoutControl1;
            this.dealTypeGridLookupEdit.TabIndex = 16;
            this.dealTypeGridLookupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dealTypeGridLookupEdit_ButtonClick);
            this.dealTypeGridLookupEdit.EditValueChanged += new System.EventHandler(this.dealTypeGridLookupEdit_EditValueChanged);
            // 
            // gridLookUpEdit2View
            // 
            this.gridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit2View.Name = "gridLookUpEdit2View";
            this.gridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // totalCostCalcEdit
            // 
            this.totalCostCalcEdit.Location = new System.Drawing.Point(697, 99);
            this.totalCostCalcEdit.Name = "totalCostCalcEdit";
            this.totalCostCalcEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.totalCostCalcEdit.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions8.EnableTransparency = false;
            this.totalCostCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.totalCostCalcEdit.Properties.DisplayFormat.FormatString = "n2";
            this.totalCostCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalCostCalcEdit.Properties.Precision = 2;
            this.totalCostCalcEdit.Properties.ReadOnly = true;
            this.totalCostCalcEdit.Size = new System.Drawing.Size(216, 20);
            this.totalCostCalcEdit.StyleController = this.layoutControl1;
            this.totalCostCalcEdit.TabIndex = 15;
            // 
            // totalWeightCalcEdit
            // 
            this.totalWeightCalcEdit.Location = new System.Drawing.Point(697, 75);
            this.totalWeightCalcEdit.Name = "totalWeightCalcEdit";
            editorButtonImageOptions9.EnableTransparency = false;
            this.totalWeightCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.totalWeightCalcEdit.Properties.DisplayFormat.FormatString = "n3";
            this.totalWeightCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalWeightCalcEdit.Properties.Precision = 3;
            this.totalWeightCalcEdit.Properties.ReadOnly = true;
            this.totalWeightCalcEdit.Size = new System.Drawing.Size(70, 20);
            this.totalWeightCalcEdit.StyleController = this.layoutControl1;
            this.totalWeightCalcEdit.TabIndex = 14;
            // 
            // totalUnitCalcEdit
            // 
            this.totalUnitCalcEdit.Location = new System.Drawing.Point(697, 51);
            this.totalUnitCalcEdit.Name = "totalUnitCalcEdit";
            editorButtonImageOptions10.EnableTransparency = false;
            this.totalUnitCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.totalUnitCalcEdit.Properties.DisplayFormat.FormatString = "n0";
            this.totalUnitCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalUnitCalcEdit.Properties.Precision = 0;
            this.totalUnitCalcEdit.Properties.ReadOnly = true;
            this.totalUnitCalcEdit.Size = new System.Drawing.Size(70, 20);
            this.totalUnitCalcEdit.StyleController = this.layoutControl1;
            this.totalUnitCalcEdit.TabIndex = 13;
            // 
            // totalCaseCalcEdit
            // 
            this.totalCaseCalcEdit.Location = new System.Drawing.Point(697, 27);
            this.totalCaseCalcEdit.Name = "totalCaseCalcEdit";
            editorButtonImageOptions11.EnableTransparency = false;
            this.totalCaseCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.totalCaseCalcEdit.Properties.DisplayFormat.FormatString = "n0";
            this.totalCaseCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalCaseCalcEdit.Properties.Precision = 0;
            this.totalCaseCalcEdit.Properties.ReadOnly = true;
            this.totalCaseCalcEdit.Size = new System.Drawing.Size(70, 20);
            this.totalCaseCalcEdit.StyleController = this.layoutControl1;
            this.totalCaseCalcEdit.TabIndex = 12;
            // 
            // supplierGridLookupEdit
            // 
            this.supplierGridLookupEdit.Enabled = false;
            this.supplierGridLookupEdit.Location = new System.Drawing.Point(272, 27);
            this.supplierGridLookupEdit.Name = "supplierGridLookupEdit";
            editorButtonImageOptions12.EnableTransparency = false;
            this.supplierGridLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.supplierGridLookupEdit.Properties.DisplayMember = "SupplierNameAndId";
            this.supplierGridLookupEdit.Properties.PopupView = this.gridLookUpEdit1View;
            this.supplierGridLookupEdit.Properties.ReadOnly = true;
            this.supplierGridLookupEdit.Properties.ValueMember = "SupplierId";
            this.supplierGridLookupEdit.Size = new System.Drawing.Size(186, 20);
            this.supplierGridLookupEdit.StyleController = this.layoutControl1;
            this.supplierGridLookupEdit.TabIndex = 4;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // supplierCostCalcEdit
            // 
            this.supplierCostCalcEdit.Location = new System.Drawing.Point(516, 99);
            this.supplierCostCalcEdit.Name = "supplierCostCalcEdit";
            editorButtonImageOptions13.EnableTransparency = false;
            this.supplierCostCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.supplierCostCalcEdit.Properties.DisplayFormat.FormatString = "n2";
            this.supplierCostCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.supplierCostCalcEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.supplierCostCalcEdit.Properties.Mask.EditMask = "\\d{0,10}(\\.\\d{0,2})?";
            this.supplierCostCalcEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.supplierCostCalcEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.supplierCostCalcEdit.Properties.Mask.ShowPlaceHolders = false;
            this.supplierCostCalcEdit.Properties.Precision = 2;
            this.supplierCostCalcEdit.Properties.ValidateOnEnterKey = true;
            this.supplierCostCalcEdit.Size = new System.Drawing.Size(102, 20);
            this.supplierCostCalcEdit.StyleController = this.layoutControl1;
            this.supplierCostCalcEdit.TabIndex = 11;
            this.supplierCostCalcEdit.EditValueChanged += new System.EventHandler(this.supplierCostCalcEdit_EditValueChanged);
            this.supplierCostCalcEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.supplierCostCalcEdit_EditValueChanging);
            // 
            // supplierWeightCalcEdit
            // 
            this.supplierWeightCalcEdit.Location = new System.Drawing.Point(516, 75);
            this.supplierWeightCalcEdit.Name = "supplierWeightCalcEdit";
            editorButtonImageOptions14.EnableTransparency = false;
            this.supplierWeightCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.supplierWeightCalcEdit.Properties.DisplayFormat.FormatString = "n3";
            this.supplierWeightCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.supplierWeightCalcEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.supplierWeightCalcEdit.Properties.Mask.EditMask = "\\d{0,7}(\\.\\d{0,2})?";
            this.supplierWeightCalcEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.supplierWeightCalcEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.supplierWeightCalcEdit.Properties.Mask.ShowPlaceHolders = false;
            this.supplierWeightCalcEdit.Properties.Precision = 3;
            this.supplierWeightCalcEdit.Properties.ValidateOnEnterKey = true;
            this.supplierWeightCalcEdit.Size = new System.Drawing.Size(102, 20);
            this.supplierWeightCalcEdit.StyleController = this.layoutControl1;
            this.supplierWeightCalcEdit.TabIndex = 10;
            this.supplierWeightCalcEdit.EditValueChanged += new System.EventHandler(this.supplierWeightCalcEdit_EditValueChanged);
            this.supplierWeightCalcEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.supplierWeightCalcEdit_KeyDown);
            // 
            // invoiceDateDateEdit
            // 
            this.invoiceDateDateEdit.EditValue = null;
            this.invoiceDateDateEdit.Location = new System.Drawing.Point(79, 51);
            this.invoiceDateDateEdit.Name = "invoiceDateDateEdit";
            this.invoiceDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.invoiceDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.invoiceDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.invoiceDateDateEdit.Size = new System.Drawing.Size(116, 20);
            this.invoiceDateDateEdit.StyleController = this.layoutControl1;
            this.invoiceDateDateEdit.TabIndex = 1;
            this.invoiceDateDateEdit.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.invoiceDateDateEdit_InvalidValue);
            this.invoiceDateDateEdit.EditValueChanged += new System.EventHandler(this.invoiceDateDateEdit_EditValueChanged);
            this.invoiceDateDateEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.invoiceDateDateEdit_EditValueChanging);
            this.invoiceDateDateEdit.Validating += new System.ComponentModel.CancelEventHandler(this.invoiceDateDateEdit_Validating);
            // 
            // invoiceNumberTextEdit
            // 
            this.invoiceNumberTextEdit.Location = new System.Drawing.Point(79, 75);
            this.invoiceNumberTextEdit.Name = "invoiceNumberTextEdit";
            this.invoiceNumberTextEdit.Properties.MaxLength = 50;
            this.invoiceNumberTextEdit.Size = new System.Drawing.Size(116, 20);
            this.invoiceNumberTextEdit.StyleController = this.layoutControl1;
            this.invoiceNumberTextEdit.TabIndex = 2;
            this.invoiceNumberTextEdit.ToolTip = "Enter up to 50 characters";
            this.invoiceNumberTextEdit.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.invoiceNumberTextEdit_InvalidValue);
            this.invoiceNumberTextEdit.EditValueChanged += new System.EventHandler(this.invoiceNumberTextEdit_EditValueChanged);
            this.invoiceNumberTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.invoiceNumberTextEdit_Validating);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup2,
            this.layoutControlGroup5,
            this.layoutControlGroup4});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1108, 128);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Document Info";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem2,
            this.layoutControlItem19,
            this.layoutControlItem9,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.toleranceEmptySpaceItem});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(464, 128);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup3.Text = "Document Info";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.receiveIdTextEdit;
            this.layoutControlItem20.CustomizationFormText = "ReceiveId";
        }
    }
}
