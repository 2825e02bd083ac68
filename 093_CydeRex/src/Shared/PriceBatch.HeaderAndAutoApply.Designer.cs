using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using WELVANIX.Reports;
using WELVANIX.UI;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using WELVANIX;
using CydeRex.Shared.Args;
using CydeRex.Biz;
using DevExpress.Spreadsheet;
using CydeRex.Reports;
using WELVANIX.Framework;

namespace CydeRex.Shared
{
    public partial class PriceBatch : PluginModule
    {
        /// <summary>
        /// Lays out the header and item-detail panes. UPC entry takes 1 to 13 digits, coupon up to
        /// 5. Auto on/off dates are read-only with no dropdown, so users cannot type or pick them.
        /// </summary>
        private void InitializeComponentPart4()
        {
            EditorButtonImageOptions editorButtonImageOptions17 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject17 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject18 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject19 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject20 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions18 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject21 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject22 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject23 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject24 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions19 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject25 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject26 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject27 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject28 = new SerializableAppearanceObject();
            this.upcButtonEdit.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.upcButtonEdit.Mask.EditMask = "\\d{1,13}";
            this.upcButtonEdit.Mask.IgnoreMaskBlank = false;
            this.upcButtonEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.upcButtonEdit.Mask.ShowPlaceHolders = false;
            this.upcButtonEdit.Name = "upcButtonEdit";
            this.couponTextEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.couponTextEdit.AutoHeight = false;
            this.couponTextEdit.Mask.EditMask = "\\d{0,5}";
            this.couponTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.couponTextEdit.Mask.ShowPlaceHolders = false;
            this.couponTextEdit.MaxLength = 5;
            this.couponTextEdit.Name = "couponTextEdit";
            this.headerPanel.Controls.Add(this.showInProcessItemUpdatesCheckEdit);
            this.headerPanel.Controls.Add(this.changeStoreButton);
            this.headerPanel.Controls.Add(this.storeIdTextEdit);
            this.headerPanel.Controls.Add(this.label9);
            this.headerPanel.Controls.Add(this.setDefaultAutoOnTime);
            this.headerPanel.Controls.Add(this.clearAutoApplyOnButton);
            this.headerPanel.Controls.Add(this.label11);
            this.headerPanel.Controls.Add(this.autoApplyOnDate);
            this.headerPanel.Controls.Add(this.autoApplyOnTime);
            this.headerPanel.Controls.Add(this.setDefaultAutoOffTime);
            this.headerPanel.Controls.Add(this.releaseTimeDateEdit);
            this.headerPanel.Controls.Add(this.clearAutoApplyOffButton);
            this.headerPanel.Controls.Add(this.releaseTimeLabel);
            this.headerPanel.Controls.Add(this.label5);
            this.headerPanel.Controls.Add(this.label12);
            this.headerPanel.Controls.Add(this.isReadOnlyCheckEdit);
            this.headerPanel.Controls.Add(this.batchTypeGridLookupEdit);
            this.headerPanel.Controls.Add(this.autoApplyOffTime);
            this.headerPanel.Controls.Add(this.label1);
            this.headerPanel.Controls.Add(this.autoApplyOffDate);
            this.headerPanel.Controls.Add(this.batchIdTextEdit);
            this.headerPanel.Controls.Add(this.label4);
            this.headerPanel.Controls.Add(this.label3);
            this.headerPanel.Controls.Add(this.startDateDateEdit);
            this.headerPanel.Controls.Add(this.label2);
            this.headerPanel.Controls.Add(this.endDateDateEdit);
            this.headerPanel.Controls.Add(this.descriptionTextEdit);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 24);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(1543, 69);
            this.headerPanel.TabIndex = 14;
            // 
            // showInProcessItemUpdatesCheckEdit
            // 
            this.showInProcessItemUpdatesCheckEdit.Location = new System.Drawing.Point(557, 45);
            this.showInProcessItemUpdatesCheckEdit.MenuManager = this.barManager1;
            this.showInProcessItemUpdatesCheckEdit.Name = "showInProcessItemUpdatesCheckEdit";
            this.showInProcessItemUpdatesCheckEdit.Properties.Caption = "Control Discount Flag";
            this.showInProcessItemUpdatesCheckEdit.Size = new System.Drawing.Size(133, 20);
            this.showInProcessItemUpdatesCheckEdit.TabIndex = 26;
            this.showInProcessItemUpdatesCheckEdit.EditValueChanged += new System.EventHandler(this.showInProcessItemUpdatesCheckEdit_EditValueChanged);
            // 
            // changeStoreButton
            // 
            this.changeStoreButton.Location = new System.Drawing.Point(577, 23);
            this.changeStoreButton.Name = "changeStoreButton";
            this.changeStoreButton.Size = new System.Drawing.Size(55, 21);
            this.changeStoreButton.TabIndex = 25;
            this.changeStoreButton.Text = "Change";
            this.changeStoreButton.Click += new System.EventHandler(this.changeStoreButton_Click);
            // 
            // storeIdTextEdit
            // 
            this.storeIdTextEdit.EditValue = "999";
            this.storeIdTextEdit.Location = new System.Drawing.Point(527, 23);
            this.storeIdTextEdit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.storeIdTextEdit.MenuManager = this.barManager1;
            this.storeIdTextEdit.Name = "storeIdTextEdit";
            this.storeIdTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.storeIdTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.storeIdTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.storeIdTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.storeIdTextEdit.Properties.ReadOnly = true;
            this.storeIdTextEdit.Size = new System.Drawing.Size(44, 20);
            this.storeIdTextEdit.TabIndex = 24;
            this.storeIdTextEdit.EditValueChanged += new System.EventHandler(this.storeIdTextEdit_EditValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(478, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Store #:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // setDefaultAutoOnTime
            // 
            this.setDefaultAutoOnTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setDefaultAutoOnTime.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.clock;
            this.setDefaultAutoOnTime.Location = new System.Drawing.Point(1484, 24);
            this.setDefaultAutoOnTime.Name = "setDefaultAutoOnTime";
            this.setDefaultAutoOnTime.Size = new System.Drawing.Size(25, 20);
            this.setDefaultAutoOnTime.TabIndex = 16;
            this.setDefaultAutoOnTime.Text = "simpleButton1";
            this.setDefaultAutoOnTime.Click += new System.EventHandler(this.setDefaultAutoOnTime_Click);
            // 
            // clearAutoApplyOnButton
            // 
            this.clearAutoApplyOnButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearAutoApplyOnButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.clearAutoApplyOnButton.Location = new System.Drawing.Point(1515, 24);
            this.clearAutoApplyOnButton.Name = "clearAutoApplyOnButton";
            this.clearAutoApplyOnButton.Size = new System.Drawing.Size(25, 20);
            this.clearAutoApplyOnButton.TabIndex = 17;
            this.clearAutoApplyOnButton.Text = "simpleButton1";
            this.clearAutoApplyOnButton.Click += new System.EventHandler(this.clearAutoApplyOnButton_Click);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(1255, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Auto On";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoApplyOnDate
            // 
            this.autoApplyOnDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoApplyOnDate.EditValue = null;
            this.autoApplyOnDate.Location = new System.Drawing.Point(1310, 24);
            this.autoApplyOnDate.Name = "autoApplyOnDate";
            this.autoApplyOnDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.autoApplyOnDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.autoApplyOnDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.autoApplyOnDate.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.autoApplyOnDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.autoApplyOnDate.Properties.EditFormat.FormatString = "MM/dd/yyyy";
            this.autoApplyOnDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.autoApplyOnDate.Properties.ReadOnly = true;
            this.autoApplyOnDate.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.autoApplyOnDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.autoApplyOnDate.Size = new System.Drawing.Size(80, 20);
            this.autoApplyOnDate.TabIndex = 14;
            this.autoApplyOnDate.EditValueChanged += new System.EventHandler(this.autoApplyOnDate_EditValueChanged);
            // 
            // autoApplyOnTime
            // 
            this.autoApplyOnTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoApplyOnTime.EditValue = null;
            this.autoApplyOnTime.Location = new System.Drawing.Point(1396, 24);
            this.autoApplyOnTime.Name = "autoApplyOnTime";
            this.autoApplyOnTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.autoApplyOnTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.autoApplyOnTime.Properties.DisplayFormat.FormatString = "T";
            this.autoApplyOnTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.autoApplyOnTime.Size = new System.Drawing.Size(82, 20);
            this.autoApplyOnTime.TabIndex = 15;
            this.autoApplyOnTime.EditValueChanged += new System.EventHandler(this.autoApplyOnTime_EditValueChanged);
            // 
            // setDefaultAutoOffTime
            // 
            this.setDefaultAutoOffTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setDefaultAutoOffTime.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.clock;
            this.setDefaultAutoOffTime.Location = new System.Drawing.Point(1484, 47);
            this.setDefaultAutoOffTime.Name = "setDefaultAutoOffTime";
            this.setDefaultAutoOffTime.Size = new System.Drawing.Size(25, 20);
            this.setDefaultAutoOffTime.TabIndex = 22;
            this.setDefaultAutoOffTime.Text = "simpleButton1";
            this.setDefaultAutoOffTime.Click += new System.EventHandler(this.setDefaultAutoOffTime_Click);
            // 
            // releaseTimeDateEdit
            // 
            this.releaseTimeDateEdit.EditValue = null;
            this.releaseTimeDateEdit.Location = new System.Drawing.Point(270, 46);
            this.releaseTimeDateEdit.Name = "releaseTimeDateEdit";
            this.releaseTimeDateEdit.Properties.Appearance.BackColor = System.Drawing.Color.Salmon;
            this.releaseTimeDateEdit.Properties.Appearance.Options.UseBackColor = true;
            this.releaseTimeDateEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.releaseTimeDateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            editorButtonImageOptions18.EnableTransparency = false;
            this.releaseTimeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.releaseTimeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.releaseTimeDateEdit.Properties.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.releaseTimeDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.releaseTimeDateEdit.Properties.NullText = "(Not Released)";
            this.releaseTimeDateEdit.Properties.ReadOnly = true;
            this.releaseTimeDateEdit.Size = new System.Drawing.Size(202, 20);
            this.releaseTimeDateEdit.TabIndex = 11;
            this.releaseTimeDateEdit.TabStop = false;
            // 
            // clearAutoApplyOffButton
            // 
            this.clearAutoApplyOffButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearAutoApplyOffButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.clearAutoApplyOffButton.Location = new System.Drawing.Point(1515, 46);
            this.clearAutoApplyOffButton.Name = "clearAutoApplyOffButton";
            this.clearAutoApplyOffButton.Size = new System.Drawing.Size(25, 20);
            this.clearAutoApplyOffButton.TabIndex = 0;
            this.clearAutoApplyOffButton.Text = "simpleButton1";
            this.clearAutoApplyOffButton.Click += new System.EventHandler(this.clearAutoApplyOffButton_Click);
            // 
            // releaseTimeLabel
            // 
            this.releaseTimeLabel.Appearance.Image = global::CydeRex.UI.Properties.Resources.warning;
            this.releaseTimeLabel.Appearance.Options.UseImage = true;
            this.releaseTimeLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.releaseTimeLabel.Location = new System.Drawing.Point(174, 46);
            this.releaseTimeLabel.Name = "releaseTimeLabel";
            this.releaseTimeLabel.Size = new System.Drawing.Size(90, 20);
            this.releaseTimeLabel.TabIndex = 10;
            this.releaseTimeLabel.Text = "Released Time";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(171, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Batch Type";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(1255, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "Auto Off";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // isReadOnlyCheckEdit
            // 
            this.isReadOnlyCheckEdit.Location = new System.Drawing.Point(479, 46);
            this.isReadOnlyCheckEdit.MenuManager = this.barManager1;
            this.isReadOnlyCheckEdit.Name = "isReadOnlyCheckEdit";
            this.isReadOnlyCheckEdit.Properties.Caption = "Read Only";
            this.isReadOnlyCheckEdit.Size = new System.Drawing.Size(75, 20);
            this.isReadOnlyCheckEdit.TabIndex = 12;
            this.isReadOnlyCheckEdit.EditValueChanged += new System.EventHandler(this.isReadOnlyCheckEdit_EditValueChanged);
            // 
            // batchTypeGridLookupEdit
            // 
            this.batchTypeGridLookupEdit.Location = new System.Drawing.Point(270, 23);
            this.batchTypeGridLookupEdit.Name = "batchTypeGridLookupEdit";
            this.batchTypeGridLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.batchTypeGridLookupEdit.Properties.DisplayMember = "GroupAndType";
            this.batchTypeGridLookupEdit.Properties.NullText = "";
            this.batchTypeGridLookupEdit.Properties.PopupView = this.gridLookUpEdit1View;
            this.batchTypeGridLookupEdit.Properties.ValueMember = "ProductBatchTypeId";
            this.batchTypeGridLookupEdit.Size = new System.Drawing.Size(202, 20);
            this.batchTypeGridLookupEdit.TabIndex = 9;
            this.batchTypeGridLookupEdit.EditValueChanged += new System.EventHandler(this.batchTypeGridLookupEdit_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.batchTypeGroupNameColumn,
            this.batchTypeTypeNameColumn});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.batchTypeGroupNameColumn, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.batchTypeTypeNameColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // batchTypeGroupNameColumn
            // 
            this.batchTypeGroupNameColumn.Caption = "Group";
            this.batchTypeGroupNameColumn.FieldName = "GroupName";
            this.batchTypeGroupNameColumn.Name = "batchTypeGroupNameColumn";
            this.batchTypeGroupNameColumn.Visible = true;
            this.batchTypeGroupNameColumn.VisibleIndex = 0;
            // 
            // batchTypeTypeNameColumn
            // 
            this.batchTypeTypeNameColumn.Caption = "Type";
            this.batchTypeTypeNameColumn.FieldName = "TypeName";
            this.batchTypeTypeNameColumn.Name = "batchTypeTypeNameColumn";
            this.batchTypeTypeNameColumn.Visible = true;
            this.batchTypeTypeNameColumn.VisibleIndex = 1;
            // 
            // autoApplyOffTime
            // 
            this.autoApplyOffTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoApplyOffTime.EditValue = null;
            this.autoApplyOffTime.Location = new System.Drawing.Point(1396, 46);
            this.autoApplyOffTime.Name = "autoApplyOffTime";
            this.autoApplyOffTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.autoApplyOffTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.autoApplyOffTime.Properties.DisplayFormat.FormatString = "T";
            this.autoApplyOffTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.autoApplyOffTime.Size = new System.Drawing.Size(82, 20);
            this.autoApplyOffTime.TabIndex = 21;
            this.autoApplyOffTime.EditValueChanged += new System.EventHandler(this.autoApplyOffTime_EditValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Batch Id";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoApplyOffDate
            // 
            this.autoApplyOffDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoApplyOffDate.EditValue = null;
            this.autoApplyOffDate.Location = new System.Drawing.Point(1310, 46);
            this.autoApplyOffDate.Name = "autoApplyOffDate";
            this.autoApplyOffDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.autoApplyOffDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.autoApplyOffDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.autoApplyOffDate.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.autoApplyOffDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.autoApplyOffDate.Properties.EditFormat.FormatString = "MM/dd/yyyy";
            this.autoApplyOffDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.autoApplyOffDate.Properties.ReadOnly = true;
            this.autoApplyOffDate.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.autoApplyOffDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.autoApplyOffDate.Size = new System.Drawing.Size(80, 20);
            this.autoApplyOffDate.TabIndex = 19;
            this.autoApplyOffDate.EditValueChanged += new System.EventHandler(this.autoApplyOffDate_EditValueChanged);
            // 
            // batchIdTextEdit
            // 
            this.batchIdTextEdit.EditValue = 123456;
            this.batchIdTextEdit.Location = new System.Drawing.Point(70, 1);
            this.batchIdTextEdit.Name = "batchIdTextEdit";
            this.batchIdTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.batchIdTextEdit.Properties.Appearance.Options.UseFont = true;
            this.batchIdTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.batchIdTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.batchIdTextEdit.Properties.ReadOnly = true;
            this.batchIdTextEdit.Size = new System.Drawing.Size(98, 20);
            this.batchIdTextEdit.TabIndex = 1;
            // 
            // storeNotesLabel
            // 
            this.storeNotesLabel.AutoSize = true;
            this.storeNotesLabel.Location = new System.Drawing.Point(3, 8);
            this.storeNotesLabel.Name = "storeNotesLabel";
            this.storeNotesLabel.Size = new System.Drawing.Size(68, 13);
            this.storeNotesLabel.TabIndex = 25;
            this.storeNotesLabel.Text = "Store Notes:";
            this.storeNotesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hqNotesLabel
            // 
            this.hqNotesLabel.AutoSize = true;
            this.hqNotesLabel.Location = new System.Drawing.Point(487, 8);
            this.hqNotesLabel.Name = "hqNotesLabel";
            this.hqNotesLabel.Size = new System.Drawing.Size(57, 13);
            this.hqNotesLabel.TabIndex = 24;
            this.hqNotesLabel.Text = "HQ Notes:";
            this.hqNotesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itemWeeklySalesGrid1
            // 
            this.itemWeeklySalesGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemWeeklySalesGrid1.Location = new System.Drawing.Point(0, 0);
            this.itemWeeklySalesGrid1.Name = "itemWeeklySalesGrid1";
            this.itemWeeklySalesGrid1.Size = new System.Drawing.Size(1152, 137);
            this.itemWeeklySalesGrid1.TabIndex = 0;
            this.itemWeeklySalesGrid1.Upc = null;
            this.itemWeeklySalesGrid1.Weeks = 13;
            // 
            // itemBatchesGrid1
            // 
            this.itemBatchesGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemBatchesGrid1.IgnoreBatchId = 0;
            this.itemBatchesGrid1.Location = new System.Drawing.Point(0, 0);
            this.itemBatchesGrid1.Name = "itemBatchesGrid1";
            this.itemBatchesGrid1.Size = new System.Drawing.Size(1152, 137);
            this.itemBatchesGrid1.TabIndex = 0;
            this.itemBatchesGrid1.Upc = null;
            // 
            // containerPanel
            // 
            this.containerPanel.Controls.Add(this.splitContainerControl1);
            this.containerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerPanel.Location = new System.Drawing.Point(0, 0);
            this.containerPanel.Name = "containerPanel";
            this.containerPanel.Size = new System.Drawing.Size(1543, 550);
            this.containerPanel.TabIndex = 17;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.itemsGrid);
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel1.Text = "Items In Batch";
            this.splitContainerControl1.Panel2.Controls.Add(this.bottomTab);
            this.splitContainerControl1.Panel2.Text = "Item Details";
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl1.Size = new System.Drawing.Size(1543, 550);
            this.splitContainerControl1.SplitterPosition = 158;
            this.splitContainerControl1.TabIndex = 15;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // bottomTab
            // 
            this.bottomTab.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bottomTab.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bottomTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomTab.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.bottomTab.Location = new System.Drawing.Point(0, 0);
            this.bottomTab.Margin = new System.Windows.Forms.Padding(0);
            this.bottomTab.Name = "bottomTab";
            this.bottomTab.PaintStyleName = "PropertyView";
            this.bottomTab.SelectedTabPage = this.hqTab;
            this.bottomTab.Size = new System.Drawing.Size(1543, 158);
            this.bottomTab.TabIndex = 36;
            this.bottomTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.storeTab,
            this.hqTab});
            // 
            // hqTab
            // 
            this.hqTab.Controls.Add(this.hqTabInnerTab);
            this.hqTab.Controls.Add(this.pricingVertGrid);
            this.hqTab.Margin = new System.Windows.Forms.Padding(0);
            this.hqTab.Name = "hqTab";
            this.hqTab.Size = new System.Drawing.Size(1522, 158);
            this.hqTab.Text = "Hq";
            // 
            // hqTabInnerTab
            // 
            this.hqTabInnerTab.AppearancePage.Header.Options.UseTextOptions = true;
            this.hqTabInnerTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.hqTabInnerTab.AppearancePage.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.hqTabInnerTab.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hqTabInnerTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hqTabInnerTab.Location = new System.Drawing.Point(544, 0);
            this.hqTabInnerTab.Name = "hqTabInnerTab";
            this.hqTabInnerTab.PaintStyleName = "PropertyView";
            this.hqTabInnerTab.SelectedTabPage = this.hqBatchesTab;
            this.hqTabInnerTab.Size = new System.Drawing.Size(978, 158);
            this.hqTabInnerTab.TabIndex = 35;
            this.hqTabInnerTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.hqBatchesTab,
            this.hqCostAdjTab});
            // 
            // hqBatchesTab
            // 
            this.hqBatchesTab.Controls.Add(this.hqItemBatchesGrid);
            this.hqBatchesTab.Name = "hqBatchesTab";
            this.hqBatchesTab.Size = new System.Drawing.Size(976, 137);
            this.hqBatchesTab.Text = "Batches";
            // 
            // hqItemBatchesGrid
            // 
            this.hqItemBatchesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hqItemBatchesGrid.IgnoreBatchId = 0;
            this.hqItemBatchesGrid.Location = new System.Drawing.Point(0, 0);
            this.hqItemBatchesGrid.Name = "hqItemBatchesGrid";
            this.hqItemBatchesGrid.Size = new System.Drawing.Size(976, 137);
            this.hqItemBatchesGrid.TabIndex = 1;
            this.hqItemBatchesGrid.Upc = null;
            // 
            // hqCostAdjTab
            // 
            this.hqCostAdjTab.Name = "hqCostAdjTab";
            this.hqCostAdjTab.Size = new System.Drawing.Size(976, 137);
            this.hqCostAdjTab.Text = "Cost Adj";
            // 
            // pricingVertGrid
            // 
            this.pricingVertGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pricingVertGrid.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.pricingVertGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.pricingVertGrid.Location = new System.Drawing.Point(0, 0);
            this.pricingVertGrid.Margin = new System.Windows.Forms.Padding(0);
            this.pricingVertGrid.Name = "pricingVertGrid";
            this.pricingVertGrid.OptionsBehavior.Editable = false;
            this.pricingVertGrid.RecordWidth = 68;
            this.pricingVertGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riBoolColumnCheckEdit});
            this.pricingVertGrid.RowHeaderWidth = 96;
            this.pricingVertGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow1,
            this.editorRow2,
            this.editorRow3,
            this.editorRow4,
            this.editorRow5,
            this.editorRow12,
            this.categoryRow1});
            this.pricingVertGrid.Size = new System.Drawing.Size(544, 158);
            this.pricingVertGrid.TabIndex = 8;
            this.pricingVertGrid.RecordCellStyle += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventHandler(this.pricingVertGrid_RecordCellStyle);
            // 
            // riBoolColumnCheckEdit
            // 
            this.riBoolColumnCheckEdit.AutoHeight = false;
            this.riBoolColumnCheckEdit.Caption = "Check";
            this.riBoolColumnCheckEdit.Name = "riBoolColumnCheckEdit";
            // 
            // editorRow1
            // 
            this.editorRow1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editorRow1.AppearanceCell.Options.UseFont = true;
            this.editorRow1.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow1.Name = "editorRow1";
            this.editorRow1.Properties.Caption = "Store";
            this.editorRow1.Properties.FieldName = "StoreId";
            // 
            // editorRow2
            // 
            this.editorRow2.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow2.Height = 17;
            this.editorRow2.Name = "editorRow2";
            this.editorRow2.Properties.Caption = "Price Method";
            this.editorRow2.Properties.FieldName = "RegPriceMethod";
            // 
            // editorRow3
            // 
            this.editorRow3.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow3.Name = "editorRow3";
            this.editorRow3.Properties.Caption = "Reg. Multiple";
            this.editorRow3.Properties.FieldName = "RegDealQty";
            // 
            // editorRow4
            // 
            this.editorRow4.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow4.Name = "editorRow4";
            this.editorRow4.Properties.Caption = "Reg. Price";
            this.editorRow4.Properties.DisplayFormat.FormatString = "n2";
            this.editorRow4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editorRow4.Properties.FieldName = "RegPrice";
            // 
            // editorRow5
            // 
            this.editorRow5.Name = "editorRow5";
            this.editorRow5.Properties.Caption = "Pos Valid";
            this.editorRow5.Properties.FieldName = "POSValid";
            this.editorRow5.Properties.RowEdit = this.riBoolColumnCheckEdit;
            // 
            // editorRow12
            // 
            this.editorRow12.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow12.Name = "editorRow12";
            this.editorRow12.Properties.Caption = "CPI";
            this.editorRow12.Properties.FieldName = "RegDealType";
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow6,
            this.editorRow7,
            this.editorRow8,
            this.editorRow9,
            this.editorRow10,
            this.editorRow11});
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Primary Supp.";
            // 
            // editorRow6
            // 
            this.editorRow6.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow6.Name = "editorRow6";
            this.editorRow6.Properties.Caption = "Supp. Id";
            this.editorRow6.Properties.FieldName = "SupplierId";
            // 
            // editorRow7
            // 
            this.editorRow7.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow7.Name = "editorRow7";
            this.editorRow7.Properties.Caption = "Sku";
            this.editorRow7.Properties.FieldName = "SupplierSku";
            // 
            // editorRow8
            // 
            this.editorRow8.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow8.Name = "editorRow8";
            this.editorRow8.Properties.Caption = "Case Cost";
            this.editorRow8.Properties.DisplayFormat.FormatString = "n2";
            this.editorRow8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editorRow8.Properties.FieldName = "ProductCost";
            // 
            // editorRow9
            // 
            this.editorRow9.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow9.Name = "editorRow9";
            this.editorRow9.Properties.Caption = "Pack";
            this.editorRow9.Properties.DisplayFormat.FormatString = "n0";
            this.editorRow9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editorRow9.Properties.FieldName = "PackageSize";
            // 
            // editorRow10
            // 
            this.editorRow10.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow10.Name = "editorRow10";
            this.editorRow10.Properties.Caption = "Unit Cost";
            this.editorRow10.Properties.DisplayFormat.FormatString = "n2";
            this.editorRow10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editorRow10.Properties.FieldName = "UnitCost";
            // 
            // editorRow11
            // 
            this.editorRow11.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow11.Name = "editorRow11";
            this.editorRow11.Properties.Caption = "Reg. Margin";
            this.editorRow11.Properties.DisplayFormat.FormatString = "n2";
            this.editorRow11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editorRow11.Properties.FieldName = "Margin";
            // 
            // storeTab
            // 
            this.storeTab.Controls.Add(this.storeTabInnerTab);
            this.storeTab.Controls.Add(this.itemInfoPanel1);
            this.storeTab.Name = "storeTab";
            this.storeTab.Size = new System.Drawing.Size(1522, 158);
            this.storeTab.Text = "Store";
            // 
            // storeTabInnerTab
            // 
            this.storeTabInnerTab.AppearancePage.Header.Options.UseTextOptions = true;
            this.storeTabInnerTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.storeTabInnerTab.AppearancePage.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.storeTabInnerTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.storeTabInnerTab.Location = new System.Drawing.Point(368, 0);
            this.storeTabInnerTab.Name = "storeTabInnerTab";
            this.storeTabInnerTab.PaintStyleName = "PropertyView";
            this.storeTabInnerTab.SelectedTabPage = this.batchesTabPage;
            this.storeTabInnerTab.Size = new System.Drawing.Size(1154, 158);
            this.storeTabInnerTab.TabIndex = 34;
            this.storeTabInnerTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.batchesTabPage,
            this.salesTabPage,
            this.costAdjTab});
            this.storeTabInnerTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.storeTabInnerTab_SelectedPageChanged);
            // 
            // batchesTabPage
            // 
            this.batchesTabPage.Controls.Add(this.itemBatchesGrid1);
            this.batchesTabPage.Name = "batchesTabPage";
            this.batchesTabPage.Size = new System.Drawing.Size(1152, 137);
            this.batchesTabPage.Text = "Batches";
            // 
            // salesTabPage
            // 
            this.salesTabPage.Controls.Add(this.itemWeeklySalesGrid1);
            this.salesTabPage.Name = "salesTabPage";
            this.salesTabPage.Size = new System.Drawing.Size(1152, 137);
            this.salesTabPage.Text = "Sales";
            // 
            // costAdjTab
            // 
            this.costAdjTab.Controls.Add(this.costAdjGrid);
            this.costAdjTab.Name = "costAdjTab";
            this.costAdjTab.Size = new System.Drawing.Size(1152, 137);
            this.costAdjTab.Text = "Cost Adj";
            // 
            // costAdjGrid
            // 
            this.costAdjGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costAdjGrid.Location = new System.Drawing.Point(0, 0);
            this.costAdjGrid.MainView = this.costAdjGridView;
            this.costAdjGrid.MenuManager = this.barManager1;
            this.costAdjGrid.Name = "costAdjGrid";
            this.costAdjGrid.Size = new System.Drawing.Size(1152, 137);
            this.costAdjGrid.TabIndex = 0;
            this.costAdjGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.costAdjGridView});
            // 
            // costAdjGridView
            // 
            this.costAdjGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.costAdjStartDateGridCol,
            this.costAdjEndDateGridCol,
            this.costAdjTypeGridCol,
            this.costAdjAmountGridCol,
            this.costAdjInflationFactorGridCol,
            this.costAdjGroupCodeGridCol});
            this.costAdjGridView.GridControl = this.costAdjGrid;
            this.costAdjGridView.Name = "costAdjGridView";
            this.costAdjGridView.OptionsBehavior.Editable = false;
            this.costAdjGridView.OptionsView.ColumnAutoWidth = false;
            this.costAdjGridView.OptionsView.ShowGroupPanel = false;
            // 
            // costAdjStartDateGridCol
            // 
            this.costAdjStartDateGridCol.Caption = "Start Date";
            this.costAdjStartDateGridCol.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.costAdjStartDateGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.costAdjStartDateGridCol.FieldName = "StartDate";
            this.costAdjStartDateGridCol.Name = "costAdjStartDateGridCol";
            this.costAdjStartDateGridCol.Visible = true;
            this.costAdjStartDateGridCol.VisibleIndex = 1;
            this.costAdjStartDateGridCol.Width = 130;
            // 
            // costAdjEndDateGridCol
            // 
            this.costAdjEndDateGridCol.Caption = "End Date";
            this.costAdjEndDateGridCol.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.costAdjEndDateGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.costAdjEndDateGridCol.FieldName = "EndDate";
            this.costAdjEndDateGridCol.Name = "costAdjEndDateGridCol";
            this.costAdjEndDateGridCol.Visible = true;
            this.costAdjEndDateGridCol.VisibleIndex = 2;
            this.costAdjEndDateGridCol.Width = 103;
            // 
            // costAdjTypeGridCol
            // 
            this.costAdjTypeGridCol.Caption = "Type";
            this.costAdjTypeGridCol.FieldName = "CostAdjustmentType";
            this.costAdjTypeGridCol.Name = "costAdjTypeGridCol";
            this.costAdjTypeGridCol.Visible = true;
            this.costAdjTypeGridCol.VisibleIndex = 3;
            this.costAdjTypeGridCol.Width = 95;
            // 
            // costAdjAmountGridCol
            // 
            this.costAdjAmountGridCol.Caption = "Amount";
            this.costAdjAmountGridCol.DisplayFormat.FormatString = "n2";
            this.costAdjAmountGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costAdjAmountGridCol.FieldName = "Amount";
            this.costAdjAmountGridCol.Name = "costAdjAmountGridCol";
            this.costAdjAmountGridCol.Visible = true;
            this.costAdjAmountGridCol.VisibleIndex = 4;
            this.costAdjAmountGridCol.Width = 97;
            // 
            // costAdjInflationFactorGridCol
            // 
            this.costAdjInflationFactorGridCol.Caption = "Inflation";
            this.costAdjInflationFactorGridCol.DisplayFormat.FormatString = "p2";
            this.costAdjInflationFactorGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costAdjInflationFactorGridCol.FieldName = "InflationFactor";
            this.costAdjInflationFactorGridCol.Name = "costAdjInflationFactorGridCol";
            // 
            // costAdjGroupCodeGridCol
            // 
            this.costAdjGroupCodeGridCol.Caption = "Group Code";
            this.costAdjGroupCodeGridCol.DisplayFormat.FormatString = "n0";
            this.costAdjGroupCodeGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costAdjGroupCodeGridCol.FieldName = "GroupCode";
            this.costAdjGroupCodeGridCol.Name = "costAdjGroupCodeGridCol";
            this.costAdjGroupCodeGridCol.Visible = true;
            this.costAdjGroupCodeGridCol.VisibleIndex = 0;
            this.costAdjGroupCodeGridCol.Width = 107;
            // 
            // itemInfoPanel1
            // 
            this.itemInfoPanel1.CurrentLabelType = null;
            this.itemInfoPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.itemInfoPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.itemInfoPanel1.Location = new System.Drawing.Point(0, 0);
            this.itemInfoPanel1.Name = "itemInfoPanel1";
            this.itemInfoPanel1.Size = new System.Drawing.Size(368, 158);
            this.itemInfoPanel1.TabIndex = 35;
            this.itemInfoPanel1.StatusChanged += new CydeRex.Shared.StatusChangedEventHandler(this.itemInfoPanel1_StatusChanged);
            this.itemInfoPanel1.UpcHyperlinkClick += new CydeRex.Shared.ItemInfoPanel.onUpcHyperlinkClick(this.itemInfoPanel1_UpcHyperlinkClick);
            // 
            // costAdjustmentContainer
            // 
            this.costAdjustmentContainer.Appearance.BackColor = System.Drawing.Color.Gray;
            this.costAdjustmentContainer.Appearance.Options.UseBackColor = true;
            this.costAdjustmentContainer.Controls.Add(this.groupControl3);
            this.costAdjustmentContainer.Location = new System.Drawing.Point(307, 92);
            this.costAdjustmentContainer.Name = "costAdjustmentContainer";
            this.costAdjustmentContainer.Size = new System.Drawing.Size(252, 250);
            this.costAdjustmentContainer.TabIndex = 19;
        }
    }
}
