using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Drawing;
using System.Drawing.Imaging;

using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

using WELVANIX;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.Data;
using WELVANIX.UI.Controls;
using CydeRex.Core;
using CydeRex.UiCore;
using CydeRex.Hq.Args;
using CydeRex.UI.Properties;

namespace CydeRex.Hq
{
	/// <summary>
	/// HqItemMaint module.
	/// </summary>
	public partial class HqItemMaint : WELVANIX.UI.PluginModule
	{
		/// <summary>
		/// Closes the EndInit and ResumeLayout pairs, so it must run after those controls'
		/// BeginInit and SuspendLayout calls. The off-screen escapeButton serves as CancelButton,
		/// so Escape runs escapeButton_Click. Setting each child index to 0 in turn leaves
		/// bottomPanel at the front of the z-order.
		/// </summary>
		private void InitializeComponentPart8()
		{
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HqItemMaint));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            editorButtonImageOptions4.EnableTransparency = false;
            this.newItemReviewDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject43, serializableAppearanceObject44, serializableAppearanceObject45, serializableAppearanceObject46, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.newItemReviewDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.newItemReviewDateEdit.Properties.ReadOnly = true;
            this.newItemReviewDateEdit.Size = new System.Drawing.Size(116, 20);
            this.newItemReviewDateEdit.TabIndex = 14;
            // 
            // auditStartDateDateEdit
            // 
            this.auditStartDateDateEdit.EditValue = null;
            this.auditStartDateDateEdit.Location = new System.Drawing.Point(125, 19);
            this.auditStartDateDateEdit.Name = "auditStartDateDateEdit";
            this.auditStartDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.auditStartDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.auditStartDateDateEdit.Size = new System.Drawing.Size(116, 20);
            this.auditStartDateDateEdit.TabIndex = 2;
            // 
            // useDateRangeForAuditCheckedit
            // 
            this.useDateRangeForAuditCheckedit.EditValue = true;
            this.useDateRangeForAuditCheckedit.Location = new System.Drawing.Point(3, 19);
            this.useDateRangeForAuditCheckedit.MenuManager = barManager1;
            this.useDateRangeForAuditCheckedit.Name = "useDateRangeForAuditCheckedit";
            this.useDateRangeForAuditCheckedit.Properties.Caption = "Use Date Range";
            this.useDateRangeForAuditCheckedit.Size = new System.Drawing.Size(116, 20);
            this.useDateRangeForAuditCheckedit.TabIndex = 0;
            // 
            // refreshAuditButton
            // 
            this.refreshAuditButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshAuditButton.Location = new System.Drawing.Point(369, 16);
            this.refreshAuditButton.Name = "refreshAuditButton";
            this.refreshAuditButton.Size = new System.Drawing.Size(94, 23);
            this.refreshAuditButton.TabIndex = 5;
            this.refreshAuditButton.Text = "Refresh";
            this.refreshAuditButton.Click += new System.EventHandler(this.refreshAuditButton_Click);
            // 
            // auditEndDateDateEdit
            // 
            this.auditEndDateDateEdit.EditValue = null;
            this.auditEndDateDateEdit.Location = new System.Drawing.Point(247, 19);
            this.auditEndDateDateEdit.Name = "auditEndDateDateEdit";
            this.auditEndDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.auditEndDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.auditEndDateDateEdit.Size = new System.Drawing.Size(116, 20);
            this.auditEndDateDateEdit.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(122, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Start Date:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(244, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "End Date:";

            // auditGrid
            // 
            this.auditGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.auditGrid.Location = new System.Drawing.Point(2, 45);
            this.auditGrid.MainView = this.auditGridView;
            this.auditGrid.Name = "auditGrid";
            this.auditGrid.Size = new System.Drawing.Size(986, 243);
            this.auditGrid.TabIndex = 6;
            this.auditGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.auditGridView});
            // 
            // auditGridView

            this.auditGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.auditGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAudit_AuditTime,
            this.colAudit_AuditType,
            this.colAudit_UserName,
            this.colAudit_Source,
            this.colAudit_Category,
            this.colAudit_FieldName,
            this.colAudit_NewValue,
            this.colAudit_OldValue,
            this.colAudit_ExtraInfo,
            this.colAudit_StoreId});
            this.auditGridView.GridControl = this.auditGrid;
            this.auditGridView.Name = "auditGridView";
            this.auditGridView.OptionsBehavior.Editable = false;
            this.auditGridView.OptionsCustomization.AllowGroup = false;
            this.auditGridView.OptionsView.ShowAutoFilterRow = true;
            this.auditGridView.OptionsView.ShowGroupPanel = false;
            this.auditGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAudit_AuditTime, DevExpress.Data.ColumnSortOrder.Descending)});
            this.auditGridView.RowStyle += new RowStyleEventHandler(auditGridView_RowStyle);
            // 
            // colAudit_AuditTime
            // 
            this.colAudit_AuditTime.Caption = "Audit Time";
            this.colAudit_AuditTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.colAudit_AuditTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAudit_AuditTime.FieldName = "audit_time";
            this.colAudit_AuditTime.Name = "colAudit_AuditTime";
            this.colAudit_AuditTime.Visible = true;
            this.colAudit_AuditTime.VisibleIndex = 0;
            this.colAudit_AuditTime.Width = 140;
            // 
            // colAudit_AuditType
            // 
            this.colAudit_AuditType.Caption = "Audit Type";
            this.colAudit_AuditType.FieldName = "audit_type";
            this.colAudit_AuditType.Name = "colAudit_AuditType";
            this.colAudit_AuditType.Visible = true;
            this.colAudit_AuditType.VisibleIndex = 1;
            this.colAudit_AuditType.Width = 82;
            // 
            // colAudit_UserName
            // 
            this.colAudit_UserName.Caption = "User";
            this.colAudit_UserName.FieldName = "user_name";
            this.colAudit_UserName.Name = "colAudit_UserName";
            this.colAudit_UserName.Visible = true;
            this.colAudit_UserName.VisibleIndex = 7;
            this.colAudit_UserName.Width = 76;
            // 
            // colAudit_Source
            // 
            this.colAudit_Source.Caption = "Source";
            this.colAudit_Source.FieldName = "Source";
            this.colAudit_Source.Name = "colAudit_Source";
            this.colAudit_Source.Visible = true;
            this.colAudit_Source.VisibleIndex = 8;
            this.colAudit_Source.Width = 81;
            // 
            // colAudit_Category
            // 
            this.colAudit_Category.Caption = "Category";
            this.colAudit_Category.FieldName = "Category";
            this.colAudit_Category.Name = "colAudit_Category";
            this.colAudit_Category.Visible = true;
            this.colAudit_Category.VisibleIndex = 6;
            this.colAudit_Category.Width = 103;
            // 
            // colAudit_FieldName
            // 
            this.colAudit_FieldName.Caption = "Field";
            this.colAudit_FieldName.FieldName = "FieldName";
            this.colAudit_FieldName.Name = "colAudit_FieldName";
            this.colAudit_FieldName.Visible = true;
            this.colAudit_FieldName.VisibleIndex = 2;
            this.colAudit_FieldName.Width = 101;
            // 
            // colAudit_NewValue
            // 
            this.colAudit_NewValue.Caption = "New Value";
            this.colAudit_NewValue.FieldName = "NewValue";
            this.colAudit_NewValue.Name = "colAudit_NewValue";
            this.colAudit_NewValue.Visible = true;
            this.colAudit_NewValue.VisibleIndex = 4;
            this.colAudit_NewValue.Width = 101;
            // 
            // colAudit_OldValue
            // 
            this.colAudit_OldValue.Caption = "Old Value";
            this.colAudit_OldValue.FieldName = "OldValue";
            this.colAudit_OldValue.Name = "colAudit_OldValue";
            this.colAudit_OldValue.Visible = true;
            this.colAudit_OldValue.VisibleIndex = 3;
            this.colAudit_OldValue.Width = 93;
            // 
            // colAudit_ExtraInfo
            // 
            this.colAudit_ExtraInfo.Caption = "Details";
            this.colAudit_ExtraInfo.FieldName = "ExtraInfo";
            this.colAudit_ExtraInfo.Name = "colAudit_ExtraInfo";
            this.colAudit_ExtraInfo.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.colAudit_ExtraInfo.Visible = true;
            this.colAudit_ExtraInfo.VisibleIndex = 9;
            this.colAudit_ExtraInfo.Width = 147;
            // 
            // colAudit_StoreId
            // 
            this.colAudit_StoreId.Caption = "Store #";
            this.colAudit_StoreId.DisplayFormat.FormatString = "n0";
            this.colAudit_StoreId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAudit_StoreId.FieldName = "StoreId";
            this.colAudit_StoreId.Name = "colAudit_StoreId";
            this.colAudit_StoreId.Visible = true;
            this.colAudit_StoreId.VisibleIndex = 5;
            this.colAudit_StoreId.Width = 61;

            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(468, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Created:";
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(591, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(47, 13);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "Available:";
            this.availableDateEdit.EditValue = null;
            this.availableDateEdit.Location = new System.Drawing.Point(591, 19);
            this.availableDateEdit.Name = "availableDateEdit";
            editorButtonImageOptions5.EnableTransparency = false;
            this.availableDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject47, serializableAppearanceObject48, serializableAppearanceObject49, serializableAppearanceObject50, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.availableDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.availableDateEdit.Properties.ReadOnly = true;
            this.availableDateEdit.Size = new System.Drawing.Size(116, 20);
            this.availableDateEdit.TabIndex = 10;
            // createdDateEdit
            // 
            this.createdDateEdit.EditValue = null;
            this.createdDateEdit.Location = new System.Drawing.Point(469, 19);
            this.createdDateEdit.Name = "createdDateEdit";
            editorButtonImageOptions6.EnableTransparency = false;
            this.createdDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject51, serializableAppearanceObject52, serializableAppearanceObject53, serializableAppearanceObject54, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.createdDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.createdDateEdit.Properties.ReadOnly = true;
            this.createdDateEdit.Size = new System.Drawing.Size(116, 20);
            this.createdDateEdit.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(713, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(75, 13);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "Status Change:";
            this.statusChangeDateEdit.EditValue = null;
            this.statusChangeDateEdit.Location = new System.Drawing.Point(713, 19);
            this.statusChangeDateEdit.Name = "statusChangeDateEdit";
            editorButtonImageOptions7.EnableTransparency = false;
            this.statusChangeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject55, serializableAppearanceObject56, serializableAppearanceObject57, serializableAppearanceObject58, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.statusChangeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.statusChangeDateEdit.Properties.ReadOnly = true;
            this.statusChangeDateEdit.Size = new System.Drawing.Size(116, 20);
            this.statusChangeDateEdit.TabIndex = 12;
            // upcTextEdit
            // 
            this.upcTextEdit.EditValue = "";
            this.upcTextEdit.Location = new System.Drawing.Point(6, 20);
            this.upcTextEdit.Name = "upcTextEdit";
            this.upcTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.upcTextEdit.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions8.EnableTransparency = false;
            editorButtonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions8.Image")));
            this.upcTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject59, serializableAppearanceObject60, serializableAppearanceObject61, serializableAppearanceObject62, "Copy upc to clipboard", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.upcTextEdit.Properties.ReadOnly = true;
            this.upcTextEdit.Size = new System.Drawing.Size(139, 24);
            this.upcTextEdit.TabIndex = 1;
            this.upcTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.upcTextEdit_ButtonClick);
            this.upcTextEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.upcTextEdit_CustomDisplayText);
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(221, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "Category";
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(6, 7);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(18, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Upc";
            // categoryClassDescHyperLinkEdit
            // 
            this.categoryClassDescHyperLinkEdit.Location = new System.Drawing.Point(221, 60);
            this.categoryClassDescHyperLinkEdit.Name = "categoryClassDescHyperLinkEdit";
            this.categoryClassDescHyperLinkEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.categoryClassDescHyperLinkEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categoryClassDescHyperLinkEdit.Size = new System.Drawing.Size(289, 20);
            this.categoryClassDescHyperLinkEdit.TabIndex = 18;
            this.categoryClassDescHyperLinkEdit.OpenLink += new OpenLinkEventHandler(categoryClassDescHyperLinkEdit_OpenLink);
            this.categoryClassDescHyperLinkEdit.EditValueChanged += new EventHandler(AnyTextEdit_EditValueChanged);
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 13);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "Department";
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(688, 7);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(23, 13);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = "UOM";
            // departmentLookupEdit
            // 
            this.departmentLookupEdit.Location = new System.Drawing.Point(7, 60);
            this.departmentLookupEdit.Name = "departmentLookupEdit";
            this.departmentLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.departmentLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DepartmentId", "Id", 15, DevExpress.Utils.FormatType.Numeric, "n0", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DepartmentName", "Name", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.departmentLookupEdit.Properties.DisplayMember = "DepartmentName";
            this.departmentLookupEdit.Properties.DropDownRows = 15;
            this.departmentLookupEdit.Properties.NullText = "";
            this.departmentLookupEdit.Properties.SortColumnIndex = 1;
            this.departmentLookupEdit.Properties.ValueMember = "DepartmentId";
            this.departmentLookupEdit.Size = new System.Drawing.Size(208, 20);
            this.departmentLookupEdit.TabIndex = 16;
            this.departmentLookupEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(341, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(53, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Description";
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(151, 6);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(28, 13);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "Brand";
            // itemDescriptionTextEdit
            // 
            this.itemDescriptionTextEdit.EditValue = "";
            this.itemDescriptionTextEdit.Location = new System.Drawing.Point(341, 22);
            this.itemDescriptionTextEdit.Name = "itemDescriptionTextEdit";
            this.itemDescriptionTextEdit.Properties.MaxLength = 255;
            this.itemDescriptionTextEdit.Size = new System.Drawing.Size(286, 20);
            this.itemDescriptionTextEdit.TabIndex = 5;
            this.itemDescriptionTextEdit.EditValueChanged += new System.EventHandler(this.itemDescriptionTextEdit_EditValueChanged);
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(755, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(64, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Product Type";
            // productTypeLookupEdit
            // 
            this.productTypeLookupEdit.Location = new System.Drawing.Point(755, 22);
            this.productTypeLookupEdit.Name = "productTypeLookupEdit";
            this.productTypeLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.productTypeLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductTypeDescription", "Type", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.productTypeLookupEdit.Properties.DisplayMember = "ProductTypeDescription";
            this.productTypeLookupEdit.Properties.NullText = "";
            this.productTypeLookupEdit.Properties.ValueMember = "ProductType";
            this.productTypeLookupEdit.Size = new System.Drawing.Size(73, 20);
            this.productTypeLookupEdit.TabIndex = 11;
            this.productTypeLookupEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(631, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(19, 13);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "Size";
            // bqSearch
            // 
            this.bqSearch.ConnectionProfileName = null;
            this.bqSearch.ConnectionStringBuilder = null;
            this.bqSearch.ErrorsOccurred = false;
            this.bqSearch.ParentControl = null;
            this.bqSearch.RowCount = 0;
            this.bqSearch.SelectCommand = null;
            this.bqSearch.Sql = null;
            this.bqSearch.ThreadName = "HqItemMaint(bqSearch)";
            this.bqSearch.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqSearch_QueryCompleted);
            this.bqSearch.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.bqSearch_QueryFailed);
            this.bqSearch.QueryCanceled += new System.EventHandler<System.EventArgs>(this.bqSearch_QueryCanceled);
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 162);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1000, 413);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "layoutControlGroup1";
            // escapeButton
            // 
            this.escapeButton.Location = new System.Drawing.Point(-100, 112);
            this.escapeButton.Name = "escapeButton";
            this.escapeButton.Size = new System.Drawing.Size(75, 23);
            this.escapeButton.TabIndex = 13;
            this.escapeButton.Text = "<EscapeButton>";
            this.escapeButton.Click += new System.EventHandler(this.escapeButton_Click);
            // 
            // searchResultsGridHelper
            // 
            this.searchResultsGridHelper.CurrentLayoutName = null;
            this.searchResultsGridHelper.EmptyGridText = "No items found.  Enter search criteria and press ENTER or click \'Find\'.";
            this.searchResultsGridHelper.FindPanelVisible = false;
            this.searchResultsGridHelper.GridControl = this.searchResultsGrid;
            this.searchResultsGridHelper.NamedLayouts = null;
            this.searchResultsGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.searchResultsGridHelper.UserConfig = null;
            this.searchResultsGridHelper.FindPanelVisibilityChanged += new System.EventHandler<WELVANIX.UI.Controls.VisibilityEventArgs>(this.searchResultsGridHelper_FindPanelVisibilityChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // supplierGridHelper
            // 
            this.supplierGridHelper.CurrentLayoutName = null;
            this.supplierGridHelper.EmptyGridText = "No data to display";
            this.supplierGridHelper.FindPanelVisible = false;
            this.supplierGridHelper.GridControl = this.supplierGrid;
            this.supplierGridHelper.NamedLayouts = null;
            this.supplierGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.supplierGridHelper.UserConfig = null;
            // 
            // allowanceGridHelper
            // 
            this.allowanceGridHelper.CurrentLayoutName = null;
            this.allowanceGridHelper.EmptyGridText = "No data to display";
            this.allowanceGridHelper.FindPanelVisible = false;
            this.allowanceGridHelper.GridControl = this.allowGrid;
            this.allowanceGridHelper.NamedLayouts = null;
            this.allowanceGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.allowanceGridHelper.UserConfig = null;
            // 
            // costChangesGridHelper
            // 
            this.costChangesGridHelper.CurrentLayoutName = null;
            this.costChangesGridHelper.EmptyGridText = "No data to display";
            this.costChangesGridHelper.FindPanelVisible = false;
            this.costChangesGridHelper.GridControl = this.costChangeGrid;
            this.costChangesGridHelper.NamedLayouts = null;
            this.costChangesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.costChangesGridHelper.UserConfig = null;
            // 
            // xrefGridHelper
            // 
            this.xrefGridHelper.CurrentLayoutName = null;
            this.xrefGridHelper.EmptyGridText = "No data to display";
            this.xrefGridHelper.FindPanelVisible = false;
            this.xrefGridHelper.GridControl = this.xrefUpcGrid;
            this.xrefGridHelper.NamedLayouts = null;
            this.xrefGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.xrefGridHelper.UserConfig = null;
            // 
            // costAdjGridHelper
            // 
            this.costAdjGridHelper.CurrentLayoutName = null;
            this.costAdjGridHelper.EmptyGridText = "No data to display";
            this.costAdjGridHelper.FindPanelVisible = false;
            this.costAdjGridHelper.GridControl = this.costAdjGrid;
            this.costAdjGridHelper.NamedLayouts = null;
            this.costAdjGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.costAdjGridHelper.UserConfig = null;
            // 
            // groupsGridHelper
            // 
            this.groupsGridHelper.CurrentLayoutName = null;
            this.groupsGridHelper.EmptyGridText = "No data to display";
            this.groupsGridHelper.FindPanelVisible = false;
            this.groupsGridHelper.GridControl = this.groupGrid;
            this.groupsGridHelper.NamedLayouts = null;
            this.groupsGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.groupsGridHelper.UserConfig = null;
            // 
            // auditGridHelper
            // 
            this.auditGridHelper.CurrentLayoutName = null;
            this.auditGridHelper.EmptyGridText = "No data to display";
            this.auditGridHelper.FindPanelVisible = false;
            this.auditGridHelper.GridControl = this.auditGrid;
            this.auditGridHelper.NamedLayouts = null;
            this.auditGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.auditGridHelper.UserConfig = null;
            // 
            // bqAudit
            // 
            this.bqAudit.ConnectionProfileName = null;
            this.bqAudit.ConnectionStringBuilder = null;
            this.bqAudit.ErrorsOccurred = false;
            this.bqAudit.ParentControl = null;
            this.bqAudit.RowCount = 0;
            this.bqAudit.SelectCommand = null;
            this.bqAudit.Sql = null;
            this.bqAudit.ThreadName = "HqItemMaint(bqAudit)";
            this.bqAudit.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqAudit_QueryCompleted);
            this.bqAudit.QueryCanceled += new System.EventHandler<System.EventArgs>(this.bqAudit_QueryCanceled);
            // 
            // otherBatchesGridHelper
            // 
            this.otherBatchesGridHelper.CurrentLayoutName = null;
            this.otherBatchesGridHelper.EmptyGridText = "No data to display";
            this.otherBatchesGridHelper.FindPanelVisible = false;
            this.otherBatchesGridHelper.GridControl = this.otherBatchesGrid;
            this.otherBatchesGridHelper.NamedLayouts = null;
            this.otherBatchesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.otherBatchesGridHelper.UserConfig = null;
            // 
            // bqXref
            // 
            this.bqXref.ConnectionProfileName = null;
            this.bqXref.ConnectionStringBuilder = null;
            this.bqXref.ErrorsOccurred = false;
            this.bqXref.ParentControl = null;
            this.bqXref.RowCount = 0;
            this.bqXref.SelectCommand = null;
            this.bqXref.Sql = null;
            this.bqXref.ThreadName = "HqItemMaint(bqXref)";
            this.bqXref.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqXref_QueryCompleted);
            // 
            // splitterControl3
            // 
            this.splitterControl3.Dock = DockStyle.Top;
            this.splitterControl3.Location = new System.Drawing.Point(0, 252);
            this.splitterControl3.Name = "splitterControl3";
            this.splitterControl3.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitterControl3.Size = new System.Drawing.Size(992, 10);
            this.splitterControl3.TabIndex = 14;
            this.splitterControl3.TabStop = false;
            // 
            // searchResultsGridTimer
            // 
            this.searchResultsGridTimer.Interval = 200;
            this.searchResultsGridTimer.Tick += new System.EventHandler(this.searchResultsGridTimer_Tick);
            // 
            // priceHistoryGridHelper
            // 
            this.priceHistoryGridHelper.CurrentLayoutName = null;
            this.priceHistoryGridHelper.EmptyGridText = "No data to display";
            this.priceHistoryGridHelper.FindPanelVisible = false;
            this.priceHistoryGridHelper.GridControl = this.priceHistoryGrid;
            this.priceHistoryGridHelper.NamedLayouts = null;
            this.priceHistoryGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.priceHistoryGridHelper.UserConfig = null;
            // 
            // costHistoryGridHelper
            // 
            this.costHistoryGridHelper.CurrentLayoutName = null;
            this.costHistoryGridHelper.EmptyGridText = "No data to display";
            this.costHistoryGridHelper.FindPanelVisible = false;
            this.costHistoryGridHelper.GridControl = this.costHistoryGrid;
            this.costHistoryGridHelper.NamedLayouts = null;
            this.costHistoryGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.costHistoryGridHelper.UserConfig = null;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.pclDailySales,
            this.pclYearlySales});
            // 
            // pclDailySales
            // 
            this.pclDailySales.Component = this.dailySalesPivotGrid;
            this.pclDailySales.Landscape = true;
            this.pclDailySales.PrintingSystemBase = this.printingSystem1;
            // 
            // pclYearlySales
            // 
            this.pclYearlySales.Component = this.yearlySalesPivotGrid;
            this.pclYearlySales.Landscape = true;
            this.pclYearlySales.PrintingSystemBase = this.printingSystem1;

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.CancelButton = escapeButton;
			this.Controls.Add(bottomPanel);
            this.Controls.Add(this.splitterControl3);
            this.Controls.Add(topPanel);
            this.Controls.Add(escapeButton);
			this.Controls.Add(groupControl1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Controls.Add(barDockControlLeft);
			this.Controls.Add(barDockControlRight);
			this.Controls.Add(barDockControlBottom);
			this.Controls.Add(barDockControlTop);
			this.Name = "HqItemMaint";
			this.Size = new System.Drawing.Size(992, 648);
			this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.HqItemMaint_Closing);
			this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.HqItemMaint_RestoreUISettings);
			this.Load += new System.EventHandler(this.HqItemMaint_Load);
			this.Enter += new System.EventHandler(this.HqItemMaint_Enter);
			this.Leave += new System.EventHandler(this.HqItemMaint_Leave);
            this.Controls.SetChildIndex(barDockControlTop, 0);
            this.Controls.SetChildIndex(barDockControlBottom, 0);
            this.Controls.SetChildIndex(barDockControlRight, 0);
            this.Controls.SetChildIndex(barDockControlLeft, 0);
            this.Controls.SetChildIndex(groupControl1, 0);
            this.Controls.SetChildIndex(escapeButton, 0);
            this.Controls.SetChildIndex(topPanel, 0);
            this.Controls.SetChildIndex(this.splitterControl3, 0);
            this.Controls.SetChildIndex(bottomPanel, 0);

            this.riIsPrimarySupplier.EndInit();
            this.barManager1.EndInit();
            this.repositoryItemDateEdit1.CalendarTimeProperties.EndInit();
            this.repositoryItemDateEdit1.EndInit();
            this.repositoryItemDateEdit2.CalendarTimeProperties.EndInit();
            this.repositoryItemDateEdit2.EndInit();
            this.riNumberOfWeeks.EndInit();
            this.repositoryItemTextEdit1.EndInit();
            this.searchTextEdit.Properties.EndInit();
            this.searchBrandCheckEdit.Properties.EndInit();
            this.searchUpcCheckEdit.Properties.EndInit();
            this.matchPhraseCheckEdit.Properties.EndInit();
            this.searchSkuCheckEdit.Properties.EndInit();
            this.pluCheckEdit.Properties.EndInit();
            this.smartSearchCheckEdit.Properties.EndInit();
            this.searchDescriptionCheckEdit.Properties.EndInit();
            this.topPanel.ResumeLayout(false);
            this.displayPrices.Properties.EndInit();
            this.clearFiltersCheckEdit.Properties.EndInit();
            this.wildcardModeCombo.Properties.EndInit();
            this.openSpecialPopupMenu.EndInit();
            this.searchResultsGrid.EndInit();
            this.searchResultsGridView.EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.receiveByWeightCheckEdit.Properties.EndInit();
            this.brandLookupEdit.Properties.EndInit();
            this.uomComboBoxEdit.Properties.EndInit();
            this.sizeTextEdit.Properties.EndInit();
            this.statusLookupEdit.Properties.EndInit();
            this.tabs.EndInit();
            this.tabs.ResumeLayout(false);
            this.pricingTab.ResumeLayout(false);
            this.pricingVertGrid.EndInit();
            this.riPriceMethodLookupEdit.EndInit();
            this.riBitColumnCheckEdit.EndInit();
            this.riSupplierLookupEdit.EndInit();
            this.riStoreId.EndInit();
            this.riDealQty.EndInit();
            this.riPrice.EndInit();
            this.riMpGroup.EndInit();
            this.riDealPrice.EndInit();
            this.riPrLabelSizeLookupEdit.EndInit();
            this.riUserData2ButtonEdit.EndInit();
            this.riLinkedItemCode.EndInit();
        }
	}
}
