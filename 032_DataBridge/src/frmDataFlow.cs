/*
 * Runs a two-tab form that imports customers from the source behind QBCustomer into the database
 * behind GKImport, and writes selected GKExport reports as CSV files. On Shown, the form checks
 * AppConnect.IsGKOnline, then wires the checkbox handlers, fills both export lists and switches to
 * the export tab. Switching tabs triggers tcMain_Selected, which either reloads the customer list
 * through LoadImportTab or resets the export date range. CustomerList is filled by LoadImportTab
 * and read by cmdImport_Click. Each list's "ALL" entry sits at index 0 whenever it is present, and
 * CheckBoxUpdate relies on that position.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DataBridge
{

	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class frmDataFlow : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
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
				// The finally block runs base disposal even when disposing the component container
				// throws.
				base.Dispose(disposing);
			}
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDataFlow));
			this.tsMain = new System.Windows.Forms.ToolStrip();
			this.tsCmdExit = new System.Windows.Forms.ToolStripButton();
			this.tsCounter = new System.Windows.Forms.ToolStripLabel();
			this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.scMain = new System.Windows.Forms.SplitContainer();
			this.pichelp = new System.Windows.Forms.PictureBox();
			this.lblTrialVersion = new System.Windows.Forms.Label();
			this.lblFormTitle = new System.Windows.Forms.Label();
			this.tcMain = new System.Windows.Forms.TabControl();
			this.tabImport = new System.Windows.Forms.TabPage();
			this.numCustomerID = new System.Windows.Forms.NumericUpDown();
			this.lblCustomerIDStart = new System.Windows.Forms.Label();
			this.lblLoading = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.cmdImport = new System.Windows.Forms.Button();
			this.clbCustomers = new System.Windows.Forms.CheckedListBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.tabExport = new System.Windows.Forms.TabPage();
			this.scExport = new System.Windows.Forms.SplitContainer();
			this.cmdExportStatic = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.clbStaticExport = new System.Windows.Forms.CheckedListBox();
			this.cmdExportDate = new System.Windows.Forms.Button();
			this.Label5 = new System.Windows.Forms.Label();
			this.dtpEnd = new System.Windows.Forms.DateTimePicker();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.clbDateExport = new System.Windows.Forms.CheckedListBox();
			this.tsMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.scMain).BeginInit();
			this.scMain.Panel1.SuspendLayout();
			this.scMain.Panel2.SuspendLayout();
			this.scMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pichelp).BeginInit();
			this.tcMain.SuspendLayout();
			this.tabImport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.numCustomerID).BeginInit();
			this.tabExport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.scExport).BeginInit();
			this.scExport.Panel1.SuspendLayout();
			this.scExport.Panel2.SuspendLayout();
			this.scExport.SuspendLayout();
			this.SuspendLayout();
			//
			//tsMain
			//
			this.tsMain.BackColor = System.Drawing.Color.Silver;
			this.tsMain.Dock = DockStyle.Bottom;
			this.tsMain.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.tsMain.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.tsMain.Items.AddRange(new ToolStripItem[] {
				this.tsCmdExit,
				this.tsCounter,
				this.ToolStripButton1
			});
			this.tsMain.Location = new System.Drawing.Point(0, 444);
			this.tsMain.Name = "tsMain";
			this.tsMain.Size = new System.Drawing.Size(926, 55);
			this.tsMain.TabIndex = 0;
			this.tsMain.Text = "tsMain";
			//
			//tsCmdExit
			//
			this.tsCmdExit.Alignment = ToolStripItemAlignment.Right;
			this.tsCmdExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsCmdExit.Image = (System.Drawing.Image)My.Resources.Resources.Close;
			this.tsCmdExit.ImageScaling = ToolStripItemImageScaling.None;
			this.tsCmdExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsCmdExit.Name = "tsCmdExit";
			this.tsCmdExit.Size = new System.Drawing.Size(52, 52);
			//
			//tsCounter
			//
			this.tsCounter.Name = "tsCounter";
			this.tsCounter.Size = new System.Drawing.Size(0, 52);
			//
			//ToolStripButton1
			//
			this.ToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButton1.Image = (System.Drawing.Image)resources.GetObject("ToolStripButton1.Image");
			this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton1.Name = "ToolStripButton1";
			this.ToolStripButton1.Size = new System.Drawing.Size(36, 52);
			this.ToolStripButton1.Text = "ToolStripButton1";
			this.ToolStripButton1.Visible = false;
			//
			//scMain
			//
			this.scMain.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
			this.scMain.Dock = DockStyle.Fill;
			this.scMain.FixedPanel = FixedPanel.Panel1;
			this.scMain.IsSplitterFixed = true;
			this.scMain.Location = new System.Drawing.Point(0, 0);
			this.scMain.Name = "scMain";
			this.scMain.Orientation = Orientation.Horizontal;
			//
			//scMain.Panel1
			//
			this.scMain.Panel1.BackColor = System.Drawing.Color.Silver;
			this.scMain.Panel1.Controls.Add(this.pichelp);
			this.scMain.Panel1.Controls.Add(this.lblTrialVersion);
			this.scMain.Panel1.Controls.Add(this.lblFormTitle);
			//
			//scMain.Panel2
			//
			this.scMain.Panel2.Controls.Add(this.tcMain);
			this.scMain.Size = new System.Drawing.Size(926, 444);
			this.scMain.SplitterDistance = 52;
			this.scMain.TabIndex = 1;
			//
			//pichelp
			//
			this.pichelp.Dock = DockStyle.Right;
			this.pichelp.Image = (System.Drawing.Image)My.Resources.Resources.help;
			this.pichelp.Location = new System.Drawing.Point(877, 0);
			this.pichelp.Name = "pichelp";
			this.pichelp.Size = new System.Drawing.Size(49, 52);
			this.pichelp.TabIndex = 6;
			this.pichelp.TabStop = false;
			//
			//lblTrialVersion
			//
			this.lblTrialVersion.AutoSize = true;
			this.lblTrialVersion.Font = new System.Drawing.Font("Verdana", 9.0f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.lblTrialVersion.ForeColor = System.Drawing.Color.Firebrick;
			this.lblTrialVersion.Location = new System.Drawing.Point(202, 19);
			this.lblTrialVersion.Name = "lblTrialVersion";
			this.lblTrialVersion.Size = new System.Drawing.Size(429, 14);
			this.lblTrialVersion.TabIndex = 5;
			this.lblTrialVersion.Text = "Trial Version is Limited to 5 Customer Imports from QuickBooks";
			//
			//lblFormTitle
			//
			this.lblFormTitle.AutoSize = true;
			this.lblFormTitle.Font = new System.Drawing.Font("Verdana", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			this.lblFormTitle.Location = new System.Drawing.Point(8, 12);
			this.lblFormTitle.Name = "lblFormTitle";
			this.lblFormTitle.Size = new System.Drawing.Size(146, 23);
			this.lblFormTitle.TabIndex = 3;
			this.lblFormTitle.Text = "Import/Export";
			//
			//tcMain
			//
			this.tcMain.Appearance = TabAppearance.Buttons;
			this.tcMain.Controls.Add(this.tabImport);
			this.tcMain.Controls.Add(this.tabExport);
			this.tcMain.Dock = DockStyle.Fill;
			this.tcMain.Font = new System.Drawing.Font("Verdana", 14.25f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.tcMain.HotTrack = true;
			this.tcMain.Location = new System.Drawing.Point(0, 0);
			this.tcMain.Name = "tcMain";
			this.tcMain.SelectedIndex = 0;
			this.tcMain.Size = new System.Drawing.Size(926, 388);
			this.tcMain.TabIndex = 0;
			//
			//tabImport
			//
			this.tabImport.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
			this.tabImport.BorderStyle = BorderStyle.Fixed3D;
			this.tabImport.Controls.Add(this.numCustomerID);
			this.tabImport.Controls.Add(this.lblCustomerIDStart);
			this.tabImport.Controls.Add(this.lblLoading);
			this.tabImport.Controls.Add(this.Label7);
			this.tabImport.Controls.Add(this.cmdImport);
			this.tabImport.Controls.Add(this.clbCustomers);
			this.tabImport.Controls.Add(this.Label6);
			this.tabImport.Location = new System.Drawing.Point(4, 35);
			this.tabImport.Name = "tabImport";
			this.tabImport.Padding = new Padding(3);
			this.tabImport.Size = new System.Drawing.Size(918, 349);
			this.tabImport.TabIndex = 0;
			this.tabImport.Text = "  QuickBooks Import  ";
			//
			//numCustomerID
			//
			this.numCustomerID.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.numCustomerID.Location = new System.Drawing.Point(260, 15);
			this.numCustomerID.Maximum = new decimal(new int[] {
				9900,
				0,
				0,
				0
			});
			this.numCustomerID.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0
			});
			this.numCustomerID.Name = "numCustomerID";
			this.numCustomerID.Size = new System.Drawing.Size(76, 23);
			this.numCustomerID.TabIndex = 12;
			this.numCustomerID.Value = new decimal(new int[] {
				1,
				0,
				0,
				0
			});
			//
			//lblCustomerIDStart
			//
			this.lblCustomerIDStart.AutoSize = true;
			this.lblCustomerIDStart.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.lblCustomerIDStart.ForeColor = System.Drawing.Color.Black;
			this.lblCustomerIDStart.Location = new System.Drawing.Point(27, 17);
			this.lblCustomerIDStart.Name = "lblCustomerIDStart";
			this.lblCustomerIDStart.Size = new System.Drawing.Size(227, 16);
			this.lblCustomerIDStart.TabIndex = 11;
			this.lblCustomerIDStart.Text = "Start Customer Numbers with ";
			//
			//lblLoading
			//
			this.lblLoading.AutoSize = true;
			this.lblLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.lblLoading.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lblLoading.Location = new System.Drawing.Point(342, 43);
			this.lblLoading.Name = "lblLoading";
			this.lblLoading.Size = new System.Drawing.Size(117, 25);
			this.lblLoading.TabIndex = 10;
			this.lblLoading.Text = "Loading...";
			//
			//Label7
			//
			this.Label7.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			this.Label7.ForeColor = System.Drawing.Color.Black;
			this.Label7.Location = new System.Drawing.Point(30, 243);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(853, 22);
			this.Label7.TabIndex = 8;
			this.Label7.Text = "Note: Items with a grayed-out checkbox have already been imported and cannot be imported a second time.";
			//
			//cmdImport
			//
			this.cmdImport.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.cmdImport.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.cmdImport.Image = (System.Drawing.Image)My.Resources.Resources.Import;
			this.cmdImport.Location = new System.Drawing.Point(305, 270);
			this.cmdImport.Margin = new Padding(5);
			this.cmdImport.Name = "cmdImport";
			this.cmdImport.Padding = new Padding(8, 0, 0, 0);
			this.cmdImport.Size = new System.Drawing.Size(278, 71);
			this.cmdImport.TabIndex = 7;
			this.cmdImport.Text = "    Import QuickBooks Customers";
			this.cmdImport.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.cmdImport.UseVisualStyleBackColor = true;
			//
			//clbCustomers
			//
			this.clbCustomers.CausesValidation = false;
			this.clbCustomers.CheckOnClick = true;
			this.clbCustomers.ColumnWidth = 300;
			this.clbCustomers.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.clbCustomers.FormattingEnabled = true;
			this.clbCustomers.Location = new System.Drawing.Point(30, 74);
			this.clbCustomers.MultiColumn = true;
			this.clbCustomers.Name = "clbCustomers";

			this.clbCustomers.ScrollAlwaysVisible = true;
			this.clbCustomers.Size = new System.Drawing.Size(853, 166);
			this.clbCustomers.TabIndex = 5;
			//
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.Label6.ForeColor = System.Drawing.Color.Black;
			this.Label6.Location = new System.Drawing.Point(27, 48);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(302, 16);
			this.Label6.TabIndex = 4;
			this.Label6.Text = "Select QuickBooks Customers to Import:";
			//
			//tabExport
			//
			this.tabExport.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.tabExport.BorderStyle = BorderStyle.Fixed3D;
			this.tabExport.Controls.Add(this.scExport);
			this.tabExport.Location = new System.Drawing.Point(4, 35);
			this.tabExport.Name = "tabExport";
			this.tabExport.Padding = new Padding(3);
			this.tabExport.Size = new System.Drawing.Size(918, 349);
			this.tabExport.TabIndex = 1;
			this.tabExport.Text = "  Fentadex Exports  ";
			//
			//scExport
			//
			this.scExport.BackColor = System.Drawing.Color.Silver;
			this.scExport.Dock = DockStyle.Fill;
			this.scExport.FixedPanel = FixedPanel.Panel1;
			this.scExport.IsSplitterFixed = true;
			this.scExport.Location = new System.Drawing.Point(3, 3);
			this.scExport.Name = "scExport";
			//
			//scExport.Panel1
			//
			this.scExport.Panel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.scExport.Panel1.Controls.Add(this.cmdExportStatic);
			this.scExport.Panel1.Controls.Add(this.Label2);
			this.scExport.Panel1.Controls.Add(this.clbStaticExport);
			//
			//scExport.Panel2
			//
			this.scExport.Panel2.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
			this.scExport.Panel2.Controls.Add(this.cmdExportDate);
			this.scExport.Panel2.Controls.Add(this.Label5);
			this.scExport.Panel2.Controls.Add(this.dtpEnd);
			this.scExport.Panel2.Controls.Add(this.dtpStart);
			this.scExport.Panel2.Controls.Add(this.Label4);
			this.scExport.Panel2.Controls.Add(this.Label3);
			this.scExport.Panel2.Controls.Add(this.clbDateExport);
			this.scExport.Size = new System.Drawing.Size(908, 339);
			this.scExport.SplitterDistance = 304;
			this.scExport.TabIndex = 0;
			//
			//cmdExportStatic
			//
			this.cmdExportStatic.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.cmdExportStatic.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.cmdExportStatic.ForeColor = System.Drawing.Color.Purple;
			this.cmdExportStatic.Image = (System.Drawing.Image)My.Resources.Resources.Export;
			this.cmdExportStatic.Location = new System.Drawing.Point(38, 256);
			this.cmdExportStatic.Name = "cmdExportStatic";
			this.cmdExportStatic.Padding = new Padding(8, 0, 0, 0);
			this.cmdExportStatic.Size = new System.Drawing.Size(227, 70);
			this.cmdExportStatic.TabIndex = 8;
			this.cmdExportStatic.Text = " Export Lists as CSV Files";
			this.cmdExportStatic.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.cmdExportStatic.UseVisualStyleBackColor = true;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.Label2.ForeColor = System.Drawing.Color.Purple;
			this.Label2.Location = new System.Drawing.Point(13, 27);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(169, 16);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "Select List to Export...";
			//
			//clbStaticExport
			//
			this.clbStaticExport.CheckOnClick = true;
			this.clbStaticExport.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.clbStaticExport.ForeColor = System.Drawing.Color.Purple;
			this.clbStaticExport.FormattingEnabled = true;
			this.clbStaticExport.Location = new System.Drawing.Point(16, 56);
			this.clbStaticExport.Name = "clbStaticExport";
			this.clbStaticExport.Size = new System.Drawing.Size(275, 184);
			this.clbStaticExport.TabIndex = 6;
			//
			//cmdExportDate
			//
			this.cmdExportDate.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.cmdExportDate.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.cmdExportDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.cmdExportDate.Image = (System.Drawing.Image)My.Resources.Resources.Export;
			this.cmdExportDate.Location = new System.Drawing.Point(135, 256);
			this.cmdExportDate.Name = "cmdExportDate";
			this.cmdExportDate.Padding = new Padding(30, 0, 0, 0);
			this.cmdExportDate.Size = new System.Drawing.Size(321, 70);
			this.cmdExportDate.TabIndex = 17;
			this.cmdExportDate.Text = "       Export Date Based Lists as CSV Files";
			this.cmdExportDate.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.cmdExportDate.UseVisualStyleBackColor = true;
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.Label5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Label5.Location = new System.Drawing.Point(326, 221);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(25, 16);
			this.Label5.TabIndex = 16;
			this.Label5.Text = "To";
			//
			//dtpEnd
			//
			this.dtpEnd.CalendarFont = new System.Drawing.Font("Courier New", 12f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			this.dtpEnd.CalendarForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.dtpEnd.CalendarTitleForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.dtpEnd.CustomFormat = "ddd MMM dd, yyyy";
			this.dtpEnd.Font = new System.Drawing.Font("Verdana", 12f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			this.dtpEnd.Format = DateTimePickerFormat.Custom;
			this.dtpEnd.Location = new System.Drawing.Point(358, 213);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(200, 27);
			this.dtpEnd.TabIndex = 15;
			//
			//dtpStart
			//
			this.dtpStart.CalendarFont = new System.Drawing.Font("Courier New", 12f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			this.dtpStart.CalendarForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.dtpStart.CalendarTitleForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.dtpStart.CustomFormat = "ddd MMM dd, yyyy";
			this.dtpStart.Font = new System.Drawing.Font("Verdana", 12f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			this.dtpStart.Format = DateTimePickerFormat.Custom;
			this.dtpStart.Location = new System.Drawing.Point(118, 213);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new System.Drawing.Size(200, 27);
			this.dtpStart.TabIndex = 14;
			//
			//Label4
			//
			this.Label4.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.Label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Label4.Location = new System.Drawing.Point(47, 209);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(64, 41);
			this.Label4.TabIndex = 13;
			this.Label4.Text = "Date Range:";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.Label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Label3.Location = new System.Drawing.Point(47, 27);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(256, 16);
			this.Label3.TabIndex = 12;
			this.Label3.Text = "Select Date Based List to Export...";
			//
			//clbDateExport
			//
			this.clbDateExport.CheckOnClick = true;
			this.clbDateExport.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
			this.clbDateExport.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.clbDateExport.FormattingEnabled = true;
			this.clbDateExport.Location = new System.Drawing.Point(50, 56);
			this.clbDateExport.Name = "clbDateExport";
			this.clbDateExport.Size = new System.Drawing.Size(508, 148);
			this.clbDateExport.TabIndex = 11;
			//
			//frmDataFlow
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(926, 499);
			this.Controls.Add(this.scMain);
			this.Controls.Add(this.tsMain);
			this.Name = "frmDataFlow";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Data Bridge";
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.scMain.Panel1.ResumeLayout(false);
			this.scMain.Panel1.PerformLayout();
			this.scMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.scMain).EndInit();
			this.scMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pichelp).EndInit();
			this.tcMain.ResumeLayout(false);
			this.tabImport.ResumeLayout(false);
			this.tabImport.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.numCustomerID).EndInit();
			this.tabExport.ResumeLayout(false);
			this.scExport.Panel1.ResumeLayout(false);
			this.scExport.Panel1.PerformLayout();
			this.scExport.Panel2.ResumeLayout(false);
			this.scExport.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.scExport).EndInit();
			this.scExport.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Holds the designer components and is released in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ToolStrip _tsMain;

		internal virtual ToolStrip tsMain {
			get { return _tsMain; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tsMain = value; }
		}
		private ToolStripButton _tsCmdExit;

		/// <summary>
		/// Each setter with a handler detaches that handler from the old control before attaching
		/// it to the new one, so the InitializeComponent assignment wires Click exactly once. The
		/// Synchronized attribute locks on the form instance while the setter runs.
		/// </summary>
		internal virtual ToolStripButton tsCmdExit {
			get { return _tsCmdExit; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = tsCmdExit_Click;
				if (_tsCmdExit != null) {
					_tsCmdExit.Click -= eventHandler;
				}
				_tsCmdExit = value;
				if (_tsCmdExit != null) {
					_tsCmdExit.Click += eventHandler;
				}
			}
		}
		private SplitContainer _scMain;

		internal virtual SplitContainer scMain {
			get { return _scMain; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _scMain = value; }
		}
		private Label _lblFormTitle;

		public virtual Label lblFormTitle {
			get { return _lblFormTitle; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblFormTitle = value; }
		}
		private TabControl _tcMain;

		/// <summary>
		/// Selected fires only when the chosen tab actually changes, so moving from the default
		/// import tab to the export tab in frmDataFlow_Shown runs the export branch of
		/// tcMain_Selected.
		/// </summary>
		internal virtual TabControl tcMain {
			get { return _tcMain; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				TabControlEventHandler eventHandler = tcMain_Selected;
				if (_tcMain != null) {
					_tcMain.Selected -= eventHandler;
				}
				_tcMain = value;
				if (_tcMain != null) {
					_tcMain.Selected += eventHandler;
				}
			}
		}
		private TabPage _tabImport;

		internal virtual TabPage tabImport {
			get { return _tabImport; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tabImport = value; }
		}
		private Button _cmdImport;

		internal virtual Button cmdImport {
			get { return _cmdImport; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = cmdImport_Click;
				if (_cmdImport != null) {
					_cmdImport.Click -= eventHandler;
				}
				_cmdImport = value;
				if (_cmdImport != null) {
					_cmdImport.Click += eventHandler;
				}
			}
		}
		private CheckedListBox _clbCustomers;

		/// <summary>
		/// Each listed item is a business name string, and cmdImport_Click maps checked names back
		/// to CustomerList entries by equality.
		/// </summary>
		internal virtual CheckedListBox clbCustomers {
			get { return _clbCustomers; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _clbCustomers = value; }
		}
		private Label _Label6;

		internal virtual Label Label6 {
			get { return _Label6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label6 = value; }
		}
		private TabPage _tabExport;

		internal virtual TabPage tabExport {
			get { return _tabExport; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tabExport = value; }
		}
		private SplitContainer _scExport;

		internal virtual SplitContainer scExport {
			get { return _scExport; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _scExport = value; }
		}
		private Button _cmdExportStatic;

		internal virtual Button cmdExportStatic {
			get { return _cmdExportStatic; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = cmdExportStatic_Click;
				if (_cmdExportStatic != null) {
					_cmdExportStatic.Click -= eventHandler;
				}
				_cmdExportStatic = value;
				if (_cmdExportStatic != null) {
					_cmdExportStatic.Click += eventHandler;
				}
			}
		}
		private Label _Label2;

		internal virtual Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		private CheckedListBox _clbStaticExport;

		internal virtual CheckedListBox clbStaticExport {
			get { return _clbStaticExport; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _clbStaticExport = value; }
		}
		private Button _cmdExportDate;

		internal virtual Button cmdExportDate {
			get { return _cmdExportDate; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = cmdExportDate_Click;
				if (_cmdExportDate != null) {
					_cmdExportDate.Click -= eventHandler;
				}
				_cmdExportDate = value;
				if (_cmdExportDate != null) {
					_cmdExportDate.Click += eventHandler;
				}
			}
		}
		private Label _Label5;

		internal virtual Label Label5 {
			get { return _Label5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}
		private DateTimePicker _dtpEnd;

		internal virtual DateTimePicker dtpEnd {
			get { return _dtpEnd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = dtpEnd_ValueChanged;
				if (_dtpEnd != null) {
					_dtpEnd.ValueChanged -= eventHandler;
				}
				_dtpEnd = value;
				if (_dtpEnd != null) {
					_dtpEnd.ValueChanged += eventHandler;
				}
			}
		}
		private DateTimePicker _dtpStart;

		internal virtual DateTimePicker dtpStart {
			get { return _dtpStart; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = dtpStart_ValueChanged;
				if (_dtpStart != null) {
					_dtpStart.ValueChanged -= eventHandler;
				}
				_dtpStart = value;
				if (_dtpStart != null) {
					_dtpStart.ValueChanged += eventHandler;
				}
			}
		}
		private Label _Label4;

		internal virtual Label Label4 {
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label4 = value; }
		}
		private Label _Label3;

		internal virtual Label Label3 {
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}
		private CheckedListBox _clbDateExport;

		internal virtual CheckedListBox clbDateExport {
			get { return _clbDateExport; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _clbDateExport = value; }
		}
		private ToolStripLabel _tsCounter;

		internal virtual ToolStripLabel tsCounter {
			get { return _tsCounter; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tsCounter = value; }
		}
		private Label _Label7;

		internal virtual Label Label7 {
			get { return _Label7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label7 = value; }
		}
		private Label _lblTrialVersion;

		internal virtual Label lblTrialVersion {
			get { return _lblTrialVersion; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblTrialVersion = value; }
		}
		private Label _lblLoading;

		internal virtual Label lblLoading {
			get { return _lblLoading; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblLoading = value; }
		}


		private NumericUpDown _numCustomerID;

		internal virtual NumericUpDown numCustomerID {
			get { return _numCustomerID; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _numCustomerID = value; }
		}
		private Label _lblCustomerIDStart;

		internal virtual Label lblCustomerIDStart {
			get { return _lblCustomerIDStart; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblCustomerIDStart = value; }
		}
		private ToolStripButton _ToolStripButton1;

		internal virtual ToolStripButton ToolStripButton1 {
			get { return _ToolStripButton1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripButton1 = value; }
		}
		private PictureBox _pichelp;

		internal virtual PictureBox pichelp {
			get { return _pichelp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = pichelp_Click;
				if (_pichelp != null) {
					_pichelp.Click -= eventHandler;
				}
				_pichelp = value;
				if (_pichelp != null) {
					_pichelp.Click += eventHandler;
				}
			}
		}

		private const int MaxTrialCustomerCount = 5;
		private AppConnect DBConnect;
		private GKImport GImport;
		private GKExport GExport;
		/// <summary>
		/// The customers fetched by the last LoadImportTab run, in the same order as the list box
		/// items that follow "ALL".
		/// </summary>
		private List<QBCustomer> CustomerList;
		/// <summary>
		/// Does not create DBConnect, GExport or GImport, so on a form built this way GExport and
		/// GImport stay null.
		/// </summary>
		private frmDataFlow() : base()
		{
			LostFocus += frmDataFlow_LostFocus;

			Shown += frmDataFlow_Shown;
			CustomerList = new List<QBCustomer>();
			InitializeComponent();
		}

		public frmDataFlow(string appFolder) : base()
		{
			LostFocus += frmDataFlow_LostFocus;

			Shown += frmDataFlow_Shown;
			CustomerList = new List<QBCustomer>();
			InitializeComponent();
			// GExport needs appFolder while GImport does not; both must exist before the form is
			// shown because the Shown handler and the tab handlers use them.
			DBConnect = new AppConnect(appFolder);
			GExport = new GKExport(appFolder);

			GImport = new GKImport();
		}

		/// <summary>
		/// Moves input focus back to the form whenever it loses focus.
		/// </summary>
		private void frmDataFlow_LostFocus(object sender, EventArgs e)
		{
			Focus();
		}

		private void frmDataFlow_Shown(object sender, EventArgs e)
		{
			try {

				//Verify database connection
				if (AppConnect.IsGKOnline()) {
					FormBorderStyle = FormBorderStyle.SizableToolWindow;
					WindowState = FormWindowState.Normal;
					StartPosition = FormStartPosition.CenterParent;
					Text = string.Empty;
					ShowIcon = false;
					ControlBox = false;
					// The ItemCheck handlers are attached here rather than in InitializeComponent,
					// so items added during loading do not trigger them.
					ResizeEnd += DialogEndResize;
					clbCustomers.ItemCheck += CheckBoxUpdate;
					clbStaticExport.ItemCheck += CheckBoxUpdate;
					clbDateExport.ItemCheck += CheckBoxUpdate;
					// Selecting the export tab raises tcMain_Selected, which sets the date range
					// before DisplayExportTypes fills the two export lists.
					tcMain.SelectedTab = tabExport;
					lblTrialVersion.Visible = false;
					DisplayExportTypes();
				} else {
					Interaction.MsgBox("Unable to access the specified database", MsgBoxStyle.Critical, "Import/Export");
					Close();
				}
			} catch (Exception ex) {
				Interaction.MsgBox("Unexpected system error: " + ex.Message, MsgBoxStyle.Critical, "Import/Export");
				Close();
			}
		}

		/// <summary>
		/// sender is typed as object, so Size and Location are read from its RestoreBounds and
		/// written back through late binding. Each time a resize ends, the window is set to those
		/// bounds.
		/// </summary>
		private void DialogEndResize(object sender, EventArgs e)
		{
			NewLateBinding.LateSet(sender, null, "Size", new object[] { NewLateBinding.LateGet(NewLateBinding.LateGet(sender, null, "RestoreBounds", new object[] { }, null, null, null), null, "Size", new object[] { }, null, null, null) }, null, null);
			NewLateBinding.LateSet(sender, null, "Location", new object[] { NewLateBinding.LateGet(NewLateBinding.LateGet(sender, null, "RestoreBounds", new object[] { }, null, null, null), null, "Location", new object[] { }, null, null, null) }, null, null);
		}

		private void tcMain_Selected(object sender, TabControlEventArgs e)
		{
			try {
				tsCounter.Text = string.Empty;

				// The tab's Name chooses the branch; a tab with any other name only clears the
				// counter text.
				switch (e.TabPage.Name) {
					case "tabImport":
						LoadImportTab();
						// The trial label is shown only when ExportManager.IsTrialVersion is true
						// and the source is reachable. Otherwise it stays hidden.
						if (ExportManager.IsTrialVersion) {
							if (AppConnect.IsQBOnline()) {
								lblTrialVersion.Visible = true;
							}

						} else {
							lblTrialVersion.Visible = false;
						}
						break;

					case "tabExport":
						lblCustomerIDStart.Visible = false;
						numCustomerID.Visible = false;
						if (ExportManager.IsTrialVersion) {
							// Setting dtpStart first fires dtpStart_ValueChanged, which pulls the
							// start back to dtpEnd if it is later. For example, if dtpEnd still
							// reads an earlier day than January 1, the start is clamped to that
							// day until dtpEnd is reset below.
							dtpStart.Value = Conversions.ToDate("1/1/2012");
						} else {
							dtpStart.Value = Conversions.ToDate("1/1/" + DateAndTime.Today.Year);
						}
						dtpEnd.Value = DateAndTime.Today;
						lblTrialVersion.Visible = false;
						break;
				}
			} catch (Exception ex) {
			}
		}

		/// <summary>
		/// Refreshes the import tab from the source reported by AppConnect.IsQBOnline. Customers
		/// marked IsDuplicate are added as Indeterminate so CheckBoxUpdate can keep them from being
		/// selected. When the source is offline, a dialog is shown and the export tab is selected
		/// again. The finally block restores the cursor and number controls whether loading
		/// succeeded, failed or was skipped.
		/// </summary>
		private void LoadImportTab()
		{
			try {
				if (AppConnect.IsQBOnline()) {
					// The page is shown and repainted before the slow list fetch so the Loading
					// label appears while the customers load.
					tcMain.TabPages[0].Show();
					tcMain.TabPages[0].Refresh();
					Cursor = Cursors.WaitCursor;
					lblLoading.Visible = true;
					clbCustomers.Items.Clear();
					//Get the imported customer count
					GImport.UpdateCustomerCount();
					CustomerList = QBCustomer.List();
					numCustomerID.Value = Convert.ToDecimal(GImport.NextCustomerNumber());
					foreach (QBCustomer Customer in CustomerList) {
						//Display on Import Form
						if (Customer.IsDuplicate) {
							clbCustomers.Items.Add(Customer.BusinessName, CheckState.Indeterminate);
						} else {
							clbCustomers.Items.Add(Customer.BusinessName, CheckState.Unchecked);
						}
					}
					if (!ExportManager.IsTrialVersion) {
						// "ALL" is inserted only outside trial mode, so in trial mode index 0 is
						// an ordinary customer and every index maps one-to-one onto CustomerList.
						clbCustomers.Items.Insert(0, "ALL");
					}

				} else {
					frmQBOffline qbOffline = new frmQBOffline();
					qbOffline.ShowDialog();
					tcMain.SelectedTab = tabExport;
				}
			} catch (Exception ex) {
				clbCustomers.Items.Clear();
			} finally {
				Cursor = Cursors.Default;
				lblCustomerIDStart.Visible = true;
				numCustomerID.Visible = true;
				lblLoading.Visible = false;
			}
		}

		/// <summary>
		/// ItemCheck fires before the new state is applied, so GetItemCheckState still returns the
		/// old state and CheckedCount excludes the item being clicked. Changing e.NewValue
		/// overrides what the click would set.
		/// </summary>
		private void CheckBoxUpdate(object sender, ItemCheckEventArgs e)
		{
			CheckedListBox chkList = (CheckedListBox)sender;
			try {
				int CheckedCount = 0;
				for (int Counter = chkList.Items.Count - 1; Counter >= 0; Counter += -1) {
					if (chkList.GetItemCheckState(Counter) == CheckState.Checked) {
						CheckedCount += 1;
					}
				}

				if (ExportManager.IsTrialVersion & object.ReferenceEquals(chkList, clbCustomers)) {
					// Example: with 3 existing customers and 2 already checked, 3 + 2 = 5, so
					// checking another item shows the message and reverts to Unchecked. Unchecking
					// is still allowed because NewValue is then Unchecked.
					if (CheckedCount + GImport.CustomerCount == 5 & e.NewValue == CheckState.Checked) {
						Interaction.MsgBox("You already have " + Conversions.ToString(GImport.CustomerCount) + " existing customers and " + Conversions.ToString(CheckedCount) + " selected customers. The Free Trial maximum is 5.", MsgBoxStyle.Information, "Import/Export");
						e.NewValue = CheckState.Unchecked;
						return;
					} else if (chkList.GetItemCheckState(e.Index) == CheckState.Indeterminate) {
						e.NewValue = CheckState.Indeterminate;
					}
				} else {
					//Manually Update the "ALL" Checkbox for the listbox
					if (e.Index != 0 && chkList.GetItemCheckState(0) == CheckState.Checked) {
						chkList.SetItemCheckState(0, CheckState.Indeterminate);
					}

					//Preven user from clicking on inavlid checkboxes
					if (e.Index != 0 && chkList.GetItemCheckState(e.Index) == CheckState.Indeterminate) {
						e.NewValue = CheckState.Indeterminate;
					}

					//Update the items below "ALL"
					if (e.Index == 0 && e.NewValue != CheckState.Indeterminate) {
						for (int Counter = chkList.Items.Count - 1; Counter >= 1; Counter += -1) {
							if (chkList.GetItemCheckState(Counter) == CheckState.Indeterminate) {
								chkList.SetItemCheckState(Counter, CheckState.Indeterminate);
							} else {
								chkList.SetItemCheckState(Counter, e.NewValue);
							}
						}
					}
				}
			} catch (Exception ex) {
			}
		}

		private void tsCmdExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The date pickers' text is combined with midnight and 23:59:59 to build an inclusive
		/// filter range covering whole days. Each report is written separately, so one failure does
		/// not stop the rest. An empty list shows the must-check-at-least-one message instead.
		/// </summary>
		private void ExportFiles(List<string> fileList)
		{
			int recordsExported = 0;
			DateTime startFilter;
			DateTime endFilter;
			try {
				startFilter = Conversions.ToDate(Conversions.ToString(dtpStart.Value) + " 00:00:00");
				endFilter = Conversions.ToDate(Conversions.ToString(dtpEnd.Value) + " 23:59:59");
				if (fileList.Count > 0) {
					foreach (string fileName in fileList) {
						tsCounter.Text = "Exporting " + fileName + "...";
						tsMain.Refresh();
						// DisplayToEnum turns the display text back into the report enum; it
						// reverses the EnumToDisplay call that produced the list item.
						if (GExport.Write((GKExport.Report)GExport.DisplayToEnum(fileName), startFilter, endFilter)) {
							Interaction.MsgBox("Successfully exported " + fileName, MsgBoxStyle.Information, "Import/Export");
						} else {
							Interaction.MsgBox("Failed to write " + fileName + " to designated folder (" + GExport.ExportFolder + ")", MsgBoxStyle.Information, "Import/Export");
						}
						//Subtract 1 from count to negate empty customer file
						if ((GKExport.Report)GExport.DisplayToEnum(fileName) != GKExport.Report.Customers) {
							recordsExported += 1;
						}
					}
					tsCounter.Text = "Successfully exported " + Conversions.ToString(recordsExported) + " items to " + GExport.ExportFolder;
				} else {
					Interaction.MsgBox(My.Resources.Resources.RS_MustCheckAtLeastOne, MsgBoxStyle.Information, "Import/Export");
				}
			} catch (Exception ex) {
			}
		}

		/// <summary>
		/// Both export buttons stay disabled while the export runs and are re-enabled in finally,
		/// even after an exception. If ActualExportFolder is still empty after SetExportFolder,
		/// nothing is exported.
		/// </summary>
		private void cmdExportStatic_Click(object sender, EventArgs e)
		{
			try {
				cmdExportStatic.Enabled = false;
				cmdExportDate.Enabled = false;
				GExport.SetExportFolder();
				if (Operators.CompareString(GExport.ActualExportFolder, string.Empty, false) != 0) {
					// "ALL" is a selection aid, not a report, so it is filtered out before the
					// names reach DisplayToEnum.
					List<string> fileList = clbStaticExport.CheckedItems.Cast<object>().Select(Item => Conversions.ToString(Item)).Where(Item => Operators.CompareString(Item, "ALL", false) != 0).Select(Item => Item).ToList();
					ExportFiles(fileList);
				}
			} catch (Exception ex) {
			} finally {
				cmdExportStatic.Enabled = true;
				cmdExportDate.Enabled = true;
			}
		}

		/// <summary>
		/// Mirrors cmdExportStatic_Click for the date-based list; both go through ExportFiles,
		/// which applies the date range.
		/// </summary>
		private void cmdExportDate_Click(object sender, EventArgs e)
		{
			try {
				cmdExportStatic.Enabled = false;
				cmdExportDate.Enabled = false;
				GExport.SetExportFolder();
				if (Operators.CompareString(GExport.ActualExportFolder, string.Empty, false) != 0) {
					List<string> fileList = clbDateExport.CheckedItems.Cast<object>().Select(Item => Conversions.ToString(Item)).Where(Item => Operators.CompareString(Item, "ALL", false) != 0).Select(Item => Item).ToList();
					ExportFiles(fileList);
				}
			} catch (Exception ex) {
			} finally {
				cmdExportStatic.Enabled = true;
				cmdExportDate.Enabled = true;
			}
		}

		/// <summary>
		/// The six static reports and the six date-based reports are added as display strings.
		/// Inserting "ALL" last puts it at index 0 above them, where CheckBoxUpdate expects it.
		/// </summary>
		private void DisplayExportTypes()
		{
			try {
				ListBox.ObjectCollection items = clbStaticExport.Items;
				items.Add(GExport.EnumToDisplay(GKExport.Report.Customers));
				items.Add(GExport.EnumToDisplay(GKExport.Report.CustomerServices));
				items.Add(GExport.EnumToDisplay(GKExport.Report.JobsiteLocations));
				items.Add(GExport.EnumToDisplay(GKExport.Report.Routes));
				items.Add(GExport.EnumToDisplay(GKExport.Report.Services));
				items.Add(GExport.EnumToDisplay(GKExport.Report.TimeMaterials));
				ListBox.ObjectCollection items2 = clbDateExport.Items;
				items2.Add(GExport.EnumToDisplay(GKExport.Report.ChargesPayments));
				items2.Add(GExport.EnumToDisplay(GKExport.Report.ChemicalApplications));
				items2.Add(GExport.EnumToDisplay(GKExport.Report.Expenses));
				items2.Add(GExport.EnumToDisplay(GKExport.Report.CustomerPayments));
				items2.Add(GExport.EnumToDisplay(GKExport.Report.SalesTax));
				items2.Add(GExport.EnumToDisplay(GKExport.Report.Schedules));
				clbStaticExport.Items.Insert(0, "ALL");
				clbDateExport.Items.Insert(0, "ALL");
			} catch (Exception ex) {
			}
		}

		/// <summary>
		/// CheckedItems also includes Indeterminate entries, so the IsDuplicate filter is what
		/// keeps already-imported customers out. The query is deferred: Count() and the foreach
		/// each evaluate it against the checked names.
		/// </summary>
		private void cmdImport_Click(object sender, EventArgs e)
		{
			int TotalImports = 0;
			int SuccessfulImports = 0;
			int FailedImports = 0;
			try {
				cmdImport.Enabled = false;
				tsCounter.Text = string.Empty;
				IEnumerable<QBCustomer> CustomersToImport = (from Item in CustomerList
															 where clbCustomers.CheckedItems.Contains(Item.BusinessName) && !Item.IsDuplicate
															 select Item).Select(Item => Item);
				TotalImports = CustomersToImport.Count();
				if (TotalImports > 0) {
					frmImportDialog importDialog = new frmImportDialog();
					importDialog.RecordCount = TotalImports;
					if (importDialog.ShowDialog() != DialogResult.OK) {
						cmdImport.Enabled = true;
						// Resetting TotalImports to 0 before returning keeps the finally block
						// from showing a summary and reloading after the user cancels the
						// confirmation dialog.
						TotalImports = 0;
						return;
					}
				}

				if (TotalImports == 0) {
					Interaction.MsgBox(My.Resources.Resources.RS_MustCheckAtLeastOne, MsgBoxStyle.Information, "Import/Export");
					cmdImport.Enabled = true;
					return;
				} else {
					foreach (QBCustomer customer in CustomersToImport) {
						tsCounter.Text = "Attempting to import: " + customer.BusinessName;
						tsMain.Refresh();
						// Every customer in the run receives the current numCustomerID value as
						// its customer number argument.
						if (GImport.Import(customer, Convert.ToInt32(numCustomerID.Value))) {
							SuccessfulImports += 1;
						} else {
							FailedImports += 1;
							// A failed import asks whether to continue; answering No stops the
							// loop, and the summary below still reports the partial counts.
							if (Interaction.MsgBox("Would you like to continue processing the remaining customers?", MsgBoxStyle.YesNo | MsgBoxStyle.Information, "Import/Export") == MsgBoxResult.No)
								break;
						}
					}
				}
			} catch (Exception ex) {
			} finally {
				// After any confirmed run, the summary is shown and the list is reloaded, so
				// imported customers reappear as Indeterminate and numCustomerID picks up the next
				// number.
				if (TotalImports > 0) {
					tsCounter.Text = "Imported " + Conversions.ToString(SuccessfulImports) + " out of " + Conversions.ToString(TotalImports) + " (Failed Imports: " + Conversions.ToString(FailedImports) + ")";
					tsMain.Refresh();
					Interaction.MsgBox("Import process completed. Imported " + Conversions.ToString(SuccessfulImports) + " out of " + Conversions.ToString(TotalImports) + " (Failed imports: " + Conversions.ToString(FailedImports) + ")", MsgBoxStyle.Information, "Import/Export");
					tsCounter.Text = string.Empty;
					cmdImport.Enabled = true;
					// Clears the first entry, which is "ALL" outside trial mode, before the list
					// is rebuilt.
					clbCustomers.SetItemChecked(0, false);
					LoadImportTab();
				}
			}
		}

		private void dtpStart_ValueChanged(object sender, EventArgs e)
		{
			// Keeps the start no later than the end. Example: moving the start to March 5 while
			// the end is March 1 snaps the start back to March 1.
			if (DateTime.Compare(dtpStart.Value, dtpEnd.Value) > 0) {
				dtpStart.Value = dtpEnd.Value;
			}
		}

		private void dtpEnd_ValueChanged(object sender, EventArgs e)
		{
			// The mirror rule keeps the end no earlier than the start, so the pickers can never
			// describe an empty range.
			if (DateTime.Compare(dtpEnd.Value, dtpStart.Value) < 0) {
				dtpEnd.Value = dtpStart.Value;
			}
		}

		private void pichelp_Click(object sender, EventArgs e)
		{
			frmHelpPage openHelp = new frmHelpPage();
			try {
				// Opens a browser page only when the help dialog returns OK, and radExport decides
				// which of the two pages opens.
				if (openHelp.ShowDialog() == DialogResult.OK) {
					if (openHelp.radExport.Checked) {
						System.Diagnostics.Process.Start("http://www.support.example/kb/questions/57/Exporting+Data");
					} else {
						System.Diagnostics.Process.Start("http://www.support.example/kb/questions/55/QuickBooks+Import");
					}

				}
			} catch (Exception ex) {

			}
		}

	}
}
