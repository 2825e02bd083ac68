/*
 * Manages shelf label and sign report designs in a plug-in screen. The upper grid lists
 * LabelReportDef records, and the lower grid lists label batches that serve as sample data for the
 * designer. Toolbar actions create a design, edit its preferences, import a .repx file, copy
 * another design's layout, or delete designs. Each action goes through LabelReportDefService and
 * then reloads the design grid or opens the designer. Opening a design passes the focused report
 * entity and the focused batch id to CustomReportDesignerForm. When the store type is Light, every
 * toolbar action except Close is turned off and the design grid is read-only.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.Data;
using WELVANIX.Reports;
using WELVANIX.UI.Controls;
using static CydeRex.Settings;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.UiCore;
using DevExpress.XtraReports.UI;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;


namespace CydeRex.Shared
{
	/// <summary>
	/// Plug-in screen for label and sign designs. Its caption, icon, required role and start-args
	/// type come from these attributes.
	/// </summary>
	[SmallImage("barcode_edit")]
	[Caption("Label/Sign Designs")]
	[SecurityRole("Setup")]
	[StartArgsType(typeof(ShelfLabelAndSignDesignsStartArgs))]
	public class ShelfLabelAndSignDesigns : PluginModule
	{
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Bar toolbar;
		private DevExpress.XtraBars.BarButtonItem closeButton;
		private DevExpress.XtraGrid.GridControl reportDefGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView reportDefGridView;
		private DevExpress.XtraGrid.Columns.GridColumn outputTypeGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn reportNameGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn labelSizeGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn rowsPerPageGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn colsPerPageGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn disabledGridCol;
		private RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraBars.BarButtonItem deleteButton;
		private RepositoryItemTextEdit repositoryItemTextEdit1;
		private RepositoryItemTextEdit repositoryItemTextEdit2;
		private DevExpress.XtraBars.BarButtonItem preferencesButton;
		private RepositoryItemComboBox repositoryItemComboBox1;
		private DevExpress.XtraBars.BarButtonItem copyExistingDesignButton;
		/// <summary>
		/// Lower grid of label batches. Its focused row picks the sample batch that
		/// EditReportDesign hands to the designer.
		/// </summary>
		private DevExpress.XtraGrid.GridControl batchesGrid;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView batchesGridView;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcLabelBatchId;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riLabelBatchId;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcOutputType;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcItemCount;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcComments;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcLoginName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcCreateTime;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcCompletedLoginName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcCompletedTime;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// Lookup editor for the LabelSize column. It stores LabelType and shows LabelDescription,
		/// and its rows are loaded in RefreshData.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riLabelSizeGridLookUpEdit;
		private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn gcLabelType;
		private DevExpress.XtraGrid.Columns.GridColumn gcLabelDescription;
		/// <summary>
		/// Grid helpers attached to each grid through the components container, which also disposes
		/// them.
		/// </summary>
		private XtraGridHelper reportDefGridHelper;
		private XtraGridHelper batchesGridHelper;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hyperlink editor on the Report Name column. A single click raises OpenLink, which opens
        /// the designer for the focused row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riReportName;
        private DevExpress.XtraBars.BarButtonItem newDesignButton;
        private DevExpress.XtraBars.BarButtonItem importDesignButton;
		/// <summary>
		/// Backing field for Args. The setter keeps it and base.Args equal.
		/// </summary>
		private ShelfLabelAndSignDesignsStartArgs _args = null;

		public ShelfLabelAndSignDesigns(ShelfLabelAndSignDesignsStartArgs args)
			: base()
		{
			// Args is assigned before InitializeComponent, so the start arguments are already set
			// when the controls are built.
			this.Args = args;
			InitializeComponent();
		}

		public ShelfLabelAndSignDesignsStartArgs Args
		{
			get { return _args; }
			// Writing both the local field and base.Args keeps the typed copy and the base
			// module's copy identical.
			set { base.Args = _args = value; }
		}

		#region Args methods

		public override bool IsAlreadyHandling(StartArgs args)
		{
            // Returns true when the given args equal the current Args, as decided by that type's
            // Equals.
            return args.Equals(this.Args);
		}

		#endregion

		#region Load event

        private void ShelfLabelAndSignDesigns_Load(object sender, EventArgs e)
        {
            // In Light mode every editing path is closed. The buttons are disabled, the grid
            // becomes read-only, and the Report Name hyperlink editor is removed, so clicking a
            // name no longer raises riReportName_OpenLink.
            if (Licensing.StoreType == StoreType.Light)
            {
                newDesignButton.Enabled = false;
                preferencesButton.Enabled = false;
                importDesignButton.Enabled = false;
                copyExistingDesignButton.Enabled = false;
                deleteButton.Enabled = false;
                reportDefGridView.OptionsBehavior.Editable = false;
                reportNameGridCol.ColumnEdit = null;
            }

			RefreshData();
        }

		#endregion

		#region Toolbar events

		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Close();
		}

		#endregion

		#region Refresh Data
		private void RefreshData()
		{
			// CursorChanger stays in effect for the using block and covers all three loads.
			using (new CursorChanger())
			{
				RefreshLabelReportDefs();

				// reportDefGridView is refreshed when this updates
				LabelTypeService labelTypeService = new LabelTypeService();
				// Binding the lookup source makes the LabelSize column show descriptions for the
				// stored LabelType values.
				riLabelSizeGridLookUpEdit.DataSource = labelTypeService.GetAll();

				LabelBatchService labelBatchService = new LabelBatchService();
				this.batchesGrid.DataSource = labelBatchService.GetAll();
			}
		}

		private void RefreshLabelReportDefs()
		{
			LabelReportDefService reportService = new LabelReportDefService();
			reportDefGrid.DataSource = reportService.GetAll();
		}
		#endregion


		#region Designer methods

		private void deleteButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DeleteSelectedRows();
		}

		/// <summary>
		/// This delete is called from two places, from the toolbar delete button, and from the key-event handler
		/// </summary>
		public void DeleteSelectedRows()
		{
			// Nothing is deleted unless the user answers OK.
			DialogResult result = Messenger.AskOkCancel("Delete designs?", this.ParentForm);

			if (result == DialogResult.OK)
			{
				LabelReportDefService reportService = new LabelReportDefService();

				// When nothing is selected, the focused row is deleted instead. For each row, the
				// database record is removed by output type and name first, and only then is the
				// row removed from the view.
				if (reportDefGridView.SelectedRowsCount == 0)
				{
					string outputType = (string)reportDefGridView.GetFocusedRowCellValue(outputTypeGridCol);
					string reportName = (string)reportDefGridView.GetFocusedRowCellValue(reportNameGridCol);

					reportService.DeleteByTypeAndName(outputType, reportName);

					reportDefGridView.DeleteRow(reportDefGridView.FocusedRowHandle);
				}
				else
				{
					// All selected handles are gathered before any deletion, so the database
					// deletes use the handles as they were. The view rows are then removed in a
					// single call.
					int[] rows = reportDefGridView.GetSelectedRows();
					foreach (int rowHandle in rows)
					{
						string outputType = (string)reportDefGridView.GetRowCellValue(rowHandle, outputTypeGridCol);
						string reportName = (string)reportDefGridView.GetRowCellValue(rowHandle, reportNameGridCol);

						reportService.DeleteByTypeAndName(outputType, reportName);
					}

					reportDefGridView.DeleteSelectedRows();
				}


			}
		}

		private void EditReportDesign(LabelReportDefEntity reportEntity)
		{
			using (new CursorChanger())
            {
                // A value of 0 is passed when no batch row is focused. A negative
                // FocusedRowHandle, such as the auto-filter row or an empty grid, falls into this
                // case.
                int labelBatchId = 0;
                if (batchesGridView.FocusedRowHandle >= 0)
                    labelBatchId = (int)batchesGridView.GetFocusedRowCellValue(gcLabelBatchId);

                // The designer runs modally and is disposed when it closes.
                using (CustomReportDesignerForm designer = new CustomReportDesignerForm(reportEntity, labelBatchId))
                {
                    designer.ShowDialog(this);
                }
			} 
		}
		#endregion

        #region New Report

        private void newDesignButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LabelReportDefEntity report = new LabelReportDefEntity();
            // A new design starts with a 1 by 1 layout, so the form opens with a single label per
            // page.
            report.RowsPerPage = 1;
            report.ColsPerPage = 1;

            LabelReportDefForm form = new LabelReportDefForm(report);
            DialogResult result = form.ShowDialog(this.ParentForm);

            // Any result other than Cancel saves form.Report and reloads the design grid.
            if (result == DialogResult.Cancel)
                return;

            using (new CursorChanger())
            {
                LabelReportDefService llbReportDefService = new LabelReportDefService();
                llbReportDefService.SaveEntity(form.Report);

                // reportDefGridView is refreshed when this updates
                this.RefreshLabelReportDefs();
            }
        }
        #endregion

        #region Reports

		#region Report Design Methods

		private void riReportName_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
            // Group or filter rows are skipped, and only real data rows open the designer.
            if (!reportDefGridView.IsDataRow(reportDefGridView.FocusedRowHandle))
                return;

			LabelReportDefEntity reportEntity = GetFocusedReportEntity();

			EditReportDesign(reportEntity);
		}

		#endregion

		#region Grid events

		private void reportDefGrid_ProcessGridKey(object sender, KeyEventArgs e)
		{
			// In Light mode the Delete key is left for the grid to handle normally. In other modes
			// it runs the same confirmation and delete as the toolbar button, and setting Handled
			// keeps the grid from acting on the key as well.
			if (Licensing.StoreType == StoreType.Light)
			{
			}
			else if (e.KeyCode == Keys.Delete)
			{
				this.DeleteSelectedRows();
				e.Handled = true;
			}
		}
		#endregion
		#endregion

		#region Import/Export

		private void importDesignButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// this has to do with xml serialization, unless there is a report in the database,
			// we can't deserialize it from an import.
			if (this.reportDefGridView.DataRowCount == 0)
			{
				// An import overwrites the focused design's ReportXml, so there must be at least
				// one row to receive it.
				Messenger.Warn("In order to import designs, one must exist for the settings to be saved to. Create your design first, then try to import again.", this.ParentForm);
                return;
			}

			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.AddExtension = true;
			openFileDialog1.CheckPathExists = true;
			openFileDialog1.DefaultExt = "repx";
			openFileDialog1.Filter = "Report Files|*.repx|All Files|*.*";
			openFileDialog1.FileName = "*.repx";
			openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			DialogResult result;

			result = openFileDialog1.ShowDialog(this);
			if (result == DialogResult.Cancel)
				return;

			LabelReportDefEntity reportEntity = null;
			using (new CursorChanger())
			{
				// The whole file is read into memory. It is then wrapped as a single zip entry
				// named report.repx, and the archive bytes are base64 encoded into the string
				// stored in ReportXml.
				byte[] reportBytes = File.ReadAllBytes(openFileDialog1.FileName);

				// first we create an in-memory memory stream
				MemoryStream compressionStream = new MemoryStream();
				// then we create a zip stream containing the in-memory stream
				ZipOutputStream zipStream = new ZipOutputStream(compressionStream);
				// we then create a zip entry (which is a file) in the zip stream
				ZipEntry zipEntry = new ZipEntry("report.repx");
				// The compression level is set after PutNextEntry and before any data is written,
				// so it applies to this entry's data.
				zipStream.PutNextEntry(zipEntry);
				// set the compression level - this is a value between 0-9
				// 0 - store only to 9 - means best compression
				zipStream.SetLevel(5);
				// now we copy all bytes from the uploaded file into the zip stream
                zipStream.Write(reportBytes, 0, reportBytes.Length);
				// we must call finish otherwhise the zip stream will not be correctly
				// written to our in-memory stream
				zipStream.Finish();
				// also close stream
				zipStream.Close();

				string compressedAndBase64EncodedString = System.Convert.ToBase64String(compressionStream.ToArray());

				// If the encoded result is blank, the user is warned and nothing is saved.
				if (compressedAndBase64EncodedString.Trim() == "")
				{
					Messenger.Warn("Something went wrong while importing.   Please try again or save to a file.", this.ParentForm);
					return;
				}

				// The import replaces the design on the focused row. If that design is not found,
				// GetReportEntity supplies a new entity with the same type and name.
				reportEntity = GetFocusedReportEntity();
				reportEntity.ReportXml = compressedAndBase64EncodedString;
				LabelReportDefService reportService = new LabelReportDefService();
				reportService.SaveEntity(reportEntity, true);
			}

			// After a successful save, the user can open the imported design in the designer right
			// away.
			result = Messenger.AskOkCancel("Import successful.  Modify design now?", this.ParentForm);

			if (result == DialogResult.Cancel)
				return;

			EditReportDesign(reportEntity);

		}

		#endregion

		#region Copy Existing Design

		private void copyExistingDesignButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{

			// The focused design is the copy target. The lookup query lists every other design,
			// excluding rows by ReportName only, so a design with the same name but a different
			// output type is also hidden. Single quotes are doubled for the SQL literal: for
			// example, Aisle's Tag becomes Aisle''s Tag.
			string outputType = (string)reportDefGridView.GetFocusedRowCellValue(outputTypeGridCol);
			string reportName = (string)reportDefGridView.GetFocusedRowCellValue(reportNameGridCol);

			string sql = @"
SELECT 
	OutputType
	,ReportName
	,RowsPerPage
	,ColsPerPage 
	,Disabled
FROM 
	LabelReportDef 
WHERE 
	ReportName <> '" + (reportName ?? "").Replace("'", "''") + "'";

			GenericLookup dlg = new GenericLookup("Copy Existing Design", "Select an existing design to copy.", sql, DataController.DefaultConnection.ConnectString, this.ParentForm);
			DialogResult result = dlg.Show();

			if (result != DialogResult.OK)
				return;

			// ok, the user wants to overwrite the xml in the db with the xml of the copied report
			string copyFromOutputType = (string)dlg._dr["OutputType"];
			// The chosen row from the lookup supplies the output type and name of the source
			// design.
			string copyFromReportName = (string)dlg._dr["ReportName"];

			using (new CursorChanger())
			{
				LabelReportDefService reportService = new LabelReportDefService();
				LabelReportDefEntity copyFromEntity = reportService.GetByTypeAndName(copyFromOutputType, copyFromReportName);

				// The copy stops without a message if either the source or the target is not
				// already stored. Only ReportXml is copied, so the target keeps its own rows,
				// columns and other settings.
				if (copyFromEntity.IsNew)
					return;

				LabelReportDefEntity copyToEntity = reportService.GetByTypeAndName(outputType, reportName);

				if (copyToEntity.IsNew)
					return;

				copyToEntity.ReportXml = copyFromEntity.ReportXml;

				reportService.SaveEntity(copyToEntity, true);

				EditReportDesign(copyToEntity);
			}
		}
		#endregion

		#region Misc

        /// <summary>
        /// Reads the focused row's key columns and resolves them through GetReportEntity.
        /// </summary>
        private LabelReportDefEntity GetFocusedReportEntity()
        {
            string outputType = (string)reportDefGridView.GetFocusedRowCellValue(outputTypeGridCol);
            string reportName = (string)reportDefGridView.GetFocusedRowCellValue(reportNameGridCol);

            return GetReportEntity(outputType, reportName);
        }

		/// <summary>
		/// Returns the stored entity when the service finds one. Otherwise it returns a new,
		/// unsaved entity built from the same type and name, so callers always get a non-null
		/// entity.
		/// </summary>
		private LabelReportDefEntity GetReportEntity(string outputType, string reportName)
		{
			LabelReportDefService reportService = new LabelReportDefService();
			LabelReportDefEntity reportEntity = reportService.GetByTypeAndName(outputType, reportName);

			if (!reportEntity.IsNew)
				return reportEntity;

			// else give back new
			return new LabelReportDefEntity(outputType, reportName);
		}


		#endregion


        private void preferencesButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens when no data row is focused. Otherwise the design is reloaded from
            // the database by its OutputType and ReportName, so the form edits current values
            // rather than the grid's copy.
            DataRow reportDefRow = reportDefGridView.GetFocusedDataRow();

            if (reportDefRow == null)
            {
                return;
            }

            LabelReportDefService reportService = new LabelReportDefService();
            LabelReportDefEntity report = null;

            using (new CursorChanger())
            {
                string outputType = (string)reportDefRow["OutputType"];
                string reportName = (string)reportDefRow["ReportName"];
                report = reportService.GetByTypeAndName(outputType, reportName);
            }

            LabelReportDefForm form = new LabelReportDefForm(report);
            DialogResult result = form.ShowDialog(this.ParentForm);

            if (result == DialogResult.Cancel)
                return;

            using (new CursorChanger())
            {
                // The form's Report is saved, and the grid is rebound so that changed sizes or
                // layout counts show up.
                reportService.SaveEntity(form.Report);

                // reportDefGridView is refreshed when this updates
                this.RefreshLabelReportDefs();
            }
        }

		#region Component Designer generated code

		/// <summary>
		/// Disposing the components container also releases the bar manager and both grid helpers
		/// created with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The toolbar is docked at the top, and below it a vertical split puts
		/// the design grid in the upper panel and the batch grid, under a hint panel, in the fixed
		/// lower panel. This method also wires the button clicks, the Delete key, the Report Name
		/// link and the Load event to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShelfLabelAndSignDesigns));
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.toolbar = new DevExpress.XtraBars.Bar();
			this.closeButton = new DevExpress.XtraBars.BarButtonItem();
			this.newDesignButton = new DevExpress.XtraBars.BarButtonItem();
			this.preferencesButton = new DevExpress.XtraBars.BarButtonItem();
			this.importDesignButton = new DevExpress.XtraBars.BarButtonItem();
			this.copyExistingDesignButton = new DevExpress.XtraBars.BarButtonItem();
			this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.reportDefGrid = new DevExpress.XtraGrid.GridControl();
			this.reportDefGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.reportNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riReportName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.outputTypeGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.labelSizeGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riLabelSizeGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcLabelType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcLabelDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rowsPerPageGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colsPerPageGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.disabledGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.batchesGrid = new DevExpress.XtraGrid.GridControl();
			this.batchesGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gcLabelBatchId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gcOutputType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gcItemCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gcComments = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gcLoginName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gcCreateTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gcCompletedLoginName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gcCompletedTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.riLabelBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.reportDefGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.batchesGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportDefGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportDefGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riReportName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riLabelSizeGridLookUpEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riLabelBatchId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportDefGridHelper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.toolbar});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.closeButton,
			this.deleteButton,
			this.preferencesButton,
			this.copyExistingDesignButton,
			this.importDesignButton,
			this.newDesignButton});
			this.barManager1.MaxItemId = 9;
			// 
			// toolbar
			// 
			this.toolbar.BarName = "Custom 2";
			this.toolbar.DockCol = 0;
			this.toolbar.DockRow = 0;
			this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newDesignButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.preferencesButton, "", true, true, true, 0, ((System.Drawing.Image)(null)), DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.importDesignButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.copyExistingDesignButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.toolbar.OptionsBar.AllowQuickCustomization = false;
			this.toolbar.OptionsBar.DisableCustomization = true;
			this.toolbar.OptionsBar.DrawDragBorder = false;
			this.toolbar.OptionsBar.UseWholeRow = true;
			this.toolbar.Text = "Custom 2";
			// 
			// closeButton
			// 
			this.closeButton.Caption = "Close";
			this.closeButton.Glyph = ((System.Drawing.Image)(resources.GetObject("closeButton.Glyph")));
			this.closeButton.Id = 0;
			this.closeButton.Name = "closeButton";
			this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
			// 
			// newDesignButton
			// 
			this.newDesignButton.Caption = "New";
			this.newDesignButton.Glyph = CydeRex.UI.Properties.Resources.document_plain_new;
			this.newDesignButton.Id = 8;
			this.newDesignButton.Name = "newDesignButton";
			this.newDesignButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newDesignButton_ItemClick);
			// 
			// preferencesButton
			// 
			this.preferencesButton.Caption = "Design Preferences";
			this.preferencesButton.Glyph = CydeRex.UI.Properties.Resources.document_preferences;
			this.preferencesButton.Id = 5;
			this.preferencesButton.Name = "preferencesButton";
			this.preferencesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.preferencesButton_ItemClick);
			// 
			// importDesignButton
			// 
			this.importDesignButton.Caption = "Import Design";
			this.importDesignButton.Glyph = CydeRex.UI.Properties.Resources.import2;
			this.importDesignButton.Id = 7;
			this.importDesignButton.Name = "importDesignButton";
			this.importDesignButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importDesignButton_ItemClick);
			// 
			// copyExistingDesignButton
			// 
			this.copyExistingDesignButton.Caption = "Copy Existing Design";
			this.copyExistingDesignButton.Glyph = ((System.Drawing.Image)(resources.GetObject("copyExistingDesignButton.Glyph")));
			this.copyExistingDesignButton.Id = 6;
			this.copyExistingDesignButton.Name = "copyExistingDesignButton";
			this.copyExistingDesignButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyExistingDesignButton_ItemClick);
			// 
			// deleteButton
			// 
			this.deleteButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.deleteButton.Caption = "Delete";
			this.deleteButton.Glyph = ((System.Drawing.Image)(resources.GetObject("deleteButton.Glyph")));
			this.deleteButton.Id = 4;
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(840, 26);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 528);
			this.barDockControlBottom.Size = new System.Drawing.Size(840, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 502);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(840, 26);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 502);
			// 
			// reportDefGrid
			// 
			this.reportDefGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportDefGrid.Location = new System.Drawing.Point(0, 0);
			this.reportDefGrid.MainView = this.reportDefGridView;
			this.reportDefGrid.Name = "reportDefGrid";
			this.reportDefGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit1,
			this.repositoryItemTextEdit1,
			this.repositoryItemTextEdit2,
			this.repositoryItemComboBox1,
			this.riLabelSizeGridLookUpEdit,
			this.riReportName});
			this.reportDefGrid.Size = new System.Drawing.Size(840, 230);
			this.reportDefGrid.TabIndex = 4;
			this.reportDefGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.reportDefGridView});
			this.reportDefGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.reportDefGrid_ProcessGridKey);
			// 
			// reportDefGridView
			// 
			this.reportDefGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.reportNameGridCol,
			this.outputTypeGridCol,
			this.labelSizeGridCol,
			this.rowsPerPageGridCol,
			this.colsPerPageGridCol,
			this.disabledGridCol});
			this.reportDefGridView.GridControl = this.reportDefGrid;
			this.reportDefGridView.Name = "reportDefGridView";
			this.reportDefGridView.OptionsNavigation.AutoFocusNewRow = true;
			this.reportDefGridView.OptionsSelection.MultiSelect = true;
			this.reportDefGridView.OptionsView.ShowGroupPanel = false;
			// 
			// reportNameGridCol
			// 
			this.reportNameGridCol.Caption = "Report Name";
			this.reportNameGridCol.ColumnEdit = this.riReportName;
			this.reportNameGridCol.FieldName = "ReportName";
			this.reportNameGridCol.Name = "reportNameGridCol";
			this.reportNameGridCol.Visible = true;
			this.reportNameGridCol.VisibleIndex = 0;
			this.reportNameGridCol.Width = 210;
			// 
			// riReportName
			// 
			this.riReportName.AutoHeight = false;
			this.riReportName.Name = "riReportName";
			this.riReportName.SingleClick = true;
			this.riReportName.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riReportName_OpenLink);
			// 
			// outputTypeGridCol
			// 
			this.outputTypeGridCol.Caption = "Output Type";
			this.outputTypeGridCol.ColumnEdit = this.repositoryItemComboBox1;
			this.outputTypeGridCol.FieldName = "OutputType";
			this.outputTypeGridCol.Name = "outputTypeGridCol";
			this.outputTypeGridCol.OptionsColumn.AllowEdit = false;
			this.outputTypeGridCol.Visible = true;
			this.outputTypeGridCol.VisibleIndex = 2;
			this.outputTypeGridCol.Width = 253;
			// 
			// repositoryItemComboBox1
			// 
			this.repositoryItemComboBox1.AutoHeight = false;
			this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBox1.ImmediatePopup = true;
			this.repositoryItemComboBox1.Items.AddRange(new object[] {
			"ShelfLabel",
			"Sign"});
			this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			this.repositoryItemComboBox1.TextEditStyle = ((DevExpress.XtraEditors.Controls.TextEditStyles)(2));
			// 
			// labelSizeGridCol
			// 
			this.labelSizeGridCol.AppearanceCell.Options.UseTextOptions = true;
			this.labelSizeGridCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelSizeGridCol.AppearanceHeader.Options.UseTextOptions = true;
			this.labelSizeGridCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelSizeGridCol.Caption = "Label Size";
			this.labelSizeGridCol.ColumnEdit = this.riLabelSizeGridLookUpEdit;
			this.labelSizeGridCol.FieldName = "LabelSize";
			this.labelSizeGridCol.Name = "labelSizeGridCol";
			this.labelSizeGridCol.OptionsColumn.AllowEdit = false;
			this.labelSizeGridCol.Visible = true;
			this.labelSizeGridCol.VisibleIndex = 1;
			this.labelSizeGridCol.Width = 83;
			// 
			// riLabelSizeGridLookUpEdit
			// 
			this.riLabelSizeGridLookUpEdit.AutoHeight = false;
			this.riLabelSizeGridLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(2)))});
			this.riLabelSizeGridLookUpEdit.DisplayMember = "LabelDescription";
			this.riLabelSizeGridLookUpEdit.Name = "riLabelSizeGridLookUpEdit";
			this.riLabelSizeGridLookUpEdit.NullText = "";
			this.riLabelSizeGridLookUpEdit.ValueMember = "LabelType";
			this.riLabelSizeGridLookUpEdit.View = this.repositoryItemGridLookUpEdit1View;
			// 
			// repositoryItemGridLookUpEdit1View
			// 
			this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcLabelType,
			this.gcLabelDescription});
			this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
			this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// gcLabelType
			// 
			this.gcLabelType.Caption = "Type";
			this.gcLabelType.FieldName = "LabelType";
			this.gcLabelType.Name = "gcLabelType";
			this.gcLabelType.Visible = true;
			this.gcLabelType.VisibleIndex = 0;
			// 
			// gcLabelDescription
			// 
			this.gcLabelDescription.Caption = "Description";
			this.gcLabelDescription.FieldName = "LabelDescription";
			this.gcLabelDescription.Name = "gcLabelDescription";
			this.gcLabelDescription.Visible = true;
			this.gcLabelDescription.VisibleIndex = 1;
			// 
			// rowsPerPageGridCol
			// 
			this.rowsPerPageGridCol.AppearanceCell.Options.UseTextOptions = true;
			this.rowsPerPageGridCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.rowsPerPageGridCol.AppearanceHeader.Options.UseTextOptions = true;
			this.rowsPerPageGridCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.rowsPerPageGridCol.Caption = "Rows Per Page";
			this.rowsPerPageGridCol.ColumnEdit = this.repositoryItemTextEdit2;
			this.rowsPerPageGridCol.FieldName = "RowsPerPage";
			this.rowsPerPageGridCol.Name = "rowsPerPageGridCol";
			this.rowsPerPageGridCol.OptionsColumn.AllowEdit = false;
			this.rowsPerPageGridCol.Visible = true;
			this.rowsPerPageGridCol.VisibleIndex = 3;
			this.rowsPerPageGridCol.Width = 104;
			// 
			// repositoryItemTextEdit2
			// 
			this.repositoryItemTextEdit2.AutoHeight = false;
			this.repositoryItemTextEdit2.DisplayFormat.FormatString = "n0";
			this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemTextEdit2.Mask.EditMask = "n0";
			this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
			// 
			// colsPerPageGridCol
			// 
			this.colsPerPageGridCol.AppearanceCell.Options.UseTextOptions = true;
			this.colsPerPageGridCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colsPerPageGridCol.AppearanceHeader.Options.UseTextOptions = true;
			this.colsPerPageGridCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colsPerPageGridCol.Caption = "Cols Per Page";
			this.colsPerPageGridCol.ColumnEdit = this.repositoryItemTextEdit2;
			this.colsPerPageGridCol.FieldName = "ColsPerPage";
			this.colsPerPageGridCol.Name = "colsPerPageGridCol";
			this.colsPerPageGridCol.OptionsColumn.AllowEdit = false;
			this.colsPerPageGridCol.Visible = true;
			this.colsPerPageGridCol.VisibleIndex = 4;
			this.colsPerPageGridCol.Width = 104;
			// 
			// disabledGridCol
			// 
			this.disabledGridCol.AppearanceCell.Options.UseTextOptions = true;
			this.disabledGridCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.disabledGridCol.AppearanceHeader.Options.UseTextOptions = true;
			this.disabledGridCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.disabledGridCol.Caption = "Disabled";
			this.disabledGridCol.ColumnEdit = this.repositoryItemCheckEdit1;
			this.disabledGridCol.FieldName = "Disabled";
			this.disabledGridCol.Name = "disabledGridCol";
			this.disabledGridCol.OptionsColumn.AllowEdit = false;
			this.disabledGridCol.Visible = true;
			this.disabledGridCol.VisibleIndex = 5;
			this.disabledGridCol.Width = 65;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.NullStyle = ((DevExpress.XtraEditors.Controls.StyleIndeterminate)(0));
			this.repositoryItemCheckEdit1.ValueGrayed = false;
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.MaxLength = 1;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// batchesGrid
			// 
			this.batchesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.batchesGrid.Location = new System.Drawing.Point(0, 26);
			this.batchesGrid.MainView = this.batchesGridView;
			this.batchesGrid.Name = "batchesGrid";
			this.batchesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.riLabelBatchId});
			this.batchesGrid.Size = new System.Drawing.Size(840, 240);
			this.batchesGrid.TabIndex = 5;
			this.batchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.batchesGridView});
			// 
			// batchesGridView
			// 
			this.batchesGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.batchesGridView.Appearance.EvenRow.Options.UseBackColor = true;
			this.batchesGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.batchesGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.gridBand1,
			this.gridBand2,
			this.gridBand3});
			this.batchesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.batchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.gcLabelBatchId,
			this.gcOutputType,
			this.gcCreateTime,
			this.gcLoginName,
			this.gcItemCount,
			this.gcComments,
			this.gcCompletedTime,
			this.gcCompletedLoginName});
			this.batchesGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.batchesGridView.GridControl = this.batchesGrid;
			this.batchesGridView.Name = "batchesGridView";
			this.batchesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.batchesGridView.OptionsSelection.MultiSelect = true;
			this.batchesGridView.OptionsView.ShowAutoFilterRow = true;
			this.batchesGridView.OptionsView.ShowFooter = true;
			this.batchesGridView.OptionsView.ShowGroupPanel = false;
			this.batchesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLabelBatchId, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "Label Batch";
			this.gridBand1.Columns.Add(this.gcLabelBatchId);
			this.gridBand1.Columns.Add(this.gcOutputType);
			this.gridBand1.Columns.Add(this.gcItemCount);
			this.gridBand1.Columns.Add(this.gcComments);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.Width = 388;
			// 
			// gcLabelBatchId
			// 
			this.gcLabelBatchId.AppearanceCell.Options.UseTextOptions = true;
			this.gcLabelBatchId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gcLabelBatchId.Caption = "Id";
			this.gcLabelBatchId.DisplayFormat.FormatString = "n0";
			this.gcLabelBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcLabelBatchId.FieldName = "LabelBatchId";
			this.gcLabelBatchId.Name = "gcLabelBatchId";
			this.gcLabelBatchId.OptionsColumn.FixedWidth = true;
			this.gcLabelBatchId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "LabelBatchId", "{0} label batches")});
			this.gcLabelBatchId.Visible = true;
			this.gcLabelBatchId.Width = 89;
			// 
			// gcOutputType
			// 
			this.gcOutputType.Caption = "Output Type";
			this.gcOutputType.FieldName = "OutputType";
			this.gcOutputType.Name = "gcOutputType";
			this.gcOutputType.OptionsColumn.AllowEdit = false;
			this.gcOutputType.OptionsColumn.FixedWidth = true;
			this.gcOutputType.Visible = true;
			this.gcOutputType.Width = 102;
			// 
			// gcItemCount
			// 
			this.gcItemCount.AppearanceCell.Options.UseTextOptions = true;
			this.gcItemCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gcItemCount.AppearanceHeader.Options.UseTextOptions = true;
			this.gcItemCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gcItemCount.Caption = "# items";
			this.gcItemCount.CustomizationCaption = "Item Count";
			this.gcItemCount.DisplayFormat.FormatString = "n0";
			this.gcItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcItemCount.FieldName = "ItemCount";
			this.gcItemCount.Name = "gcItemCount";
			this.gcItemCount.OptionsColumn.AllowEdit = false;
			this.gcItemCount.OptionsColumn.FixedWidth = true;
			this.gcItemCount.Visible = true;
			this.gcItemCount.Width = 58;
			// 
			// gcComments
			// 
			this.gcComments.Caption = "Comments";
			this.gcComments.FieldName = "Comments";
			this.gcComments.Name = "gcComments";
			this.gcComments.OptionsColumn.AllowEdit = false;
			this.gcComments.Visible = true;
			this.gcComments.Width = 139;
			// 
			// gridBand2
			// 
			this.gridBand2.Caption = "Created";
			this.gridBand2.Columns.Add(this.gcLoginName);
			this.gridBand2.Columns.Add(this.gcCreateTime);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.Width = 208;
			// 
			// gcLoginName
			// 
			this.gcLoginName.Caption = "By";
			this.gcLoginName.CustomizationCaption = "Created By";
			this.gcLoginName.FieldName = "LoginName";
			this.gcLoginName.Name = "gcLoginName";
			this.gcLoginName.OptionsColumn.AllowEdit = false;
			this.gcLoginName.OptionsColumn.FixedWidth = true;
			this.gcLoginName.Visible = true;
			this.gcLoginName.Width = 66;
			// 
			// gcCreateTime
			// 
			this.gcCreateTime.Caption = "When";
			this.gcCreateTime.CustomizationCaption = "Create Time";
			this.gcCreateTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
			this.gcCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gcCreateTime.FieldName = "CreateTime";
			this.gcCreateTime.Name = "gcCreateTime";
			this.gcCreateTime.OptionsColumn.AllowEdit = false;
			this.gcCreateTime.OptionsColumn.FixedWidth = true;
			this.gcCreateTime.Visible = true;
			this.gcCreateTime.Width = 142;
			// 
			// gridBand3
			// 
			this.gridBand3.Caption = "Completed";
			this.gridBand3.Columns.Add(this.gcCompletedLoginName);
			this.gridBand3.Columns.Add(this.gcCompletedTime);
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.Width = 231;
			// 
			// gcCompletedLoginName
			// 
			this.gcCompletedLoginName.Caption = "By";
			this.gcCompletedLoginName.FieldName = "CompletedLoginName";
			this.gcCompletedLoginName.Name = "gcCompletedLoginName";
			this.gcCompletedLoginName.OptionsColumn.AllowEdit = false;
			this.gcCompletedLoginName.Visible = true;
			this.gcCompletedLoginName.Width = 59;
			// 
			// gcCompletedTime
			// 
			this.gcCompletedTime.Caption = "When";
			this.gcCompletedTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
			this.gcCompletedTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gcCompletedTime.FieldName = "CompletedTime";
			this.gcCompletedTime.Name = "gcCompletedTime";
			this.gcCompletedTime.OptionsColumn.AllowEdit = false;
			this.gcCompletedTime.Visible = true;
			this.gcCompletedTime.Width = 172;
			// 
			// riLabelBatchId
			// 
			this.riLabelBatchId.AutoHeight = false;
			this.riLabelBatchId.Name = "riLabelBatchId";
			this.riLabelBatchId.SingleClick = true;
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.reportDefGrid);
			this.splitContainerControl1.Panel1.ShowCaption = true;
			this.splitContainerControl1.Panel1.Text = "Label Designs";
			this.splitContainerControl1.Panel2.Controls.Add(this.batchesGrid);
			this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
			this.splitContainerControl1.Panel2.ShowCaption = true;
			this.splitContainerControl1.Panel2.Text = "Sample Data";
			this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
			this.splitContainerControl1.Size = new System.Drawing.Size(840, 502);
			this.splitContainerControl1.SplitterPosition = 266;
			this.splitContainerControl1.TabIndex = 6;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.Appearance.Options.UseTextOptions = true;
			this.panelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(840, 26);
			this.panelControl1.TabIndex = 6;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl1.AutoSizeMode = ((DevExpress.XtraEditors.LabelAutoSizeMode)(1));
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControl1.Location = new System.Drawing.Point(2, 2);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(836, 22);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Choose an existing label batch to use as sample data when designing a report layout.";
			// 
			// reportDefGridHelper
			// 
			this.reportDefGridHelper.CurrentLayoutName = null;
			this.reportDefGridHelper.EmptyGridText = "No data to display";
			this.reportDefGridHelper.GridControl = this.reportDefGrid;
			this.reportDefGridHelper.NamedLayouts = null;
			this.reportDefGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.reportDefGridHelper.UserConfig = null;
			// 
			// batchesGridHelper
			// 
			this.batchesGridHelper.CurrentLayoutName = null;
			this.batchesGridHelper.EmptyGridText = "No data to display";
			this.batchesGridHelper.GridControl = this.batchesGrid;
			this.batchesGridHelper.NamedLayouts = null;
			this.batchesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.batchesGridHelper.UserConfig = null;
			// 
			// ShelfLabelAndSignDesigns
			// 
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ShelfLabelAndSignDesigns";
			this.Size = new System.Drawing.Size(840, 528);
			this.Load += new System.EventHandler(this.ShelfLabelAndSignDesigns_Load);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.splitContainerControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportDefGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportDefGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riReportName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riLabelSizeGridLookUpEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riLabelBatchId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportDefGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
