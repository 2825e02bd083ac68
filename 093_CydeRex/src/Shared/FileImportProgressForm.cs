using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;


using System.Reflection;
using Dapper;
using DevExpress.XtraEditors.Controls;
using Ionic.Zip;
using CydeRex.ImportLib;
using WELVANIX.UI;
using CydeRex.Biz;
using CydeRex.Shared;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using SmartXLS;

namespace CydeRex.Shared
{
	using Utils = CydeRex.Shared.Biz.Utils;

	/// <summary>
	/// Utility form used to import a file and show the status of the importer.
	/// </summary>
	public partial class FileImportProgressForm : Form
	{
		/// <summary>
		/// This must be assigned before the form is shown, because FileImportProgressForm_Shown
		/// dereferences it.
		/// </summary>
		public IImporter Importer { get; set; }
		private SupportedFormatType _fmtType;
		private string _inpFile;
		private string _specFile;
		// List of all messages that are shown in the ui and ouput at end of import
		private List<ImportWarningEventArgs> _outMessages = null;
		// Datatable that is bound to the Messages grid
		private DataTable _msgs;
		// Datatable that is bound to the Summary grid
		private DataTable _summary;

		#region Constructors
		public FileImportProgressForm(SupportedFormatType fmtType, string inpFile, string specFile, bool showProgress)
		{

			InitializeComponent();
			
			_inpFile = inpFile;
			_specFile = specFile;
			_fmtType = fmtType;

			// Set the title to file name
			Text = string.Format("{0}", Path.GetFileName(inpFile));

			// Which embedded layout gets restored depends on showProgress. The resource names must
			// match the embedded paths exactly, or GetManifestResourceStream returns null.
			Assembly thisExe = Assembly.GetExecutingAssembly();
			Stream resourceStream;
			if (showProgress)
				resourceStream = thisExe.GetManifestResourceStream(
					"CydeRex.UI.Shared.Modules.Admin.FileImport.statusProgressLayout.xml");
			else
				resourceStream = thisExe.GetManifestResourceStream(
					"CydeRex.UI.Shared.Modules.Admin.FileImport.statusNoProgressLayout.xml");

			statusLayoutControl.RestoreLayoutFromStream(resourceStream);

			ConfigureTables();

		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Setup the datatables that are used by the grid.
		/// </summary>
		private void ConfigureTables()
		{
			// Messages datatable columns
			_msgs = new DataTable();
			_msgs.Columns.Add("Task", typeof(string));
			_msgs.Columns.Add("Type", typeof(string));
			_msgs.Columns.Add("Upc", typeof(string));
			_msgs.Columns.Add("Message", typeof(string));
			msgsGrid.DataSource = _msgs;
			
			// Summary datatable columns
			_summary = new DataTable();
			_summary.Columns.Add("Message", typeof(string));
			summaryGrid.DataSource = _summary;
		}
		#endregion

		#region Hyperlink Editor Events
		private void riUpcHyperlinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
		{
			// Clicking a cell that has no UPC value does nothing.
			if (e.EditValue == null) return;

			SharedUtils.HandleOpenUpc(e.EditValue.ToString());
			e.Handled = true;
		}
		#endregion

		#region Import Events
		/// <summary>
		/// Event Handler for Import Progress messages.
		/// </summary>
		private void importer_ImportProgress(object sender, ImportProgressEventArgs e)
		{
			// Tasks with no case here step no bar but still trigger the repaint below.
			switch (e.Task)
			{
				case ImportEventTask.Reading_File:
				case ImportEventTask.Parsing_File:
					parseProgressBar.PerformStep();
					break;
				case ImportEventTask.Processing_Item_Records:
					itemProgressBar.PerformStep();
					break;
				case ImportEventTask.Adding_Cost_Changes:
				case ImportEventTask.Writing_Cost_Changes:
					costChangeProgressBar.PerformStep();
					break;
				case ImportEventTask.Adding_Allowances:
				case ImportEventTask.Writing_Allowances:
					allowanceProgressBar.PerformStep();
					break;
				case ImportEventTask.Writing_Price_Changes:
					priceChangeProgressBar.PerformStep();
					break;
			}

			// Allows UI to update ui without locking up the ui thread
			Update();
		}

		/// <summary>
		/// Event Handler for import warning. 
		/// </summary>
		private void importer_ImportWarning(object sender, ImportWarningEventArgs e)
		{
			// Always add import warnings to output file.
			_outMessages.Add(e);

			// Don't show in ui if we're only sending to output file
			if (e.SendToFileOnly == true)
				return;

			// Have to force the 0 in front of the value otherwise 10+ are
			// not sorted properly. It's a hack but it will work.
			object taskVal = string.Format("{1:000} {0}",
				e.Task, ((int) e.Task + 1));
			// The numeric prefix makes the grid's string sort follow task order. For example, Task
			// 9 becomes "010 <name>", which sorts after "002 <name>" where "10" alone would sort
			// before "2".
			_msgs.Rows.Add(new object[] {taskVal, e.Type, e.Upc, e.Message});

			// Force grid to update immediately.
			msgsGrid.RefreshDataSource();
		}

		/// <summary>
		/// Event Handler for import summary messages. These are the messages at the end to
		/// inform the user how many records were updated or created. uses a datatable bound
		/// to a datagridview to manage the output in a table format.
		/// </summary>
		private void importer_ImportSummary(object sender, ImportSummaryEventArgs e)
		{
			_summary.Rows.Add(new object[] {e.Message});
			summaryGrid.RefreshDataSource();
			// This scrolls to the newest summary row. DoEvents then lets the grid repaint while
			// the import is still running on the UI thread.
			summaryGridView.MoveLast();

			// Allows UI to update ui without locking up the ui thread
			Application.DoEvents();
		}

		#endregion

		#region Doing the Import
		/// <summary>
		/// Event Handler used to start the import process.
		/// </summary>
		private void FileImportProgressForm_Shown(object sender, EventArgs e)
		{
			// The handlers must be attached before DoImport, or parse progress and warnings raised
			// during ParseInput are lost.
			Importer.ImportProgress += importer_ImportProgress;
			Importer.ImportWarning += importer_ImportWarning;
			Importer.ImportSummary += importer_ImportSummary;

			DoImport();
		}

		/// <summary>
		/// Starts the import process.
		/// </summary>
		private void DoImport()
		{
			using (new CursorChanger())
			{
				DateTime startTime = DateTime.Now;

				// Must exist before any importer or block processor event fires, because
				// importer_ImportWarning adds to it without a null check. It is recreated on each
				// run, so the review file only holds this run's warnings.
				_outMessages = new List<ImportWarningEventArgs>();

				// This check is separate from the else-if chain below, so an importer matching
				// this type is also tested against the later types.
				if (Importer is PrivaNoImporter)
				{
					PrivaNoImporter spImporter = (PrivaNoImporter)Importer;
					ParseInputResult parseResult = spImporter.ParseInput(_inpFile);

					// Only PrivaNoImporter takes this path. It never calls HandleBlocks, so any
					// warnings raised during parsing go to the review file and no database work is
					// done.
					if (_outMessages.Count > 0)
					{
						BlockProcessor blkProcessor = new BlockProcessor(false);
						FileInfo fileInfo = blkProcessor.OutputUserReviewFile(_outMessages, _inpFile);

						_summary.Rows.Add(new object[] { string.Format("Detailed results saved to {0}", fileInfo.FullName) });
						summaryGridView.MoveLast();
					}

				}

				if (Importer is PrivaNoNonSilImporter)
				{
					var spImporter = (PrivaNoNonSilImporter)Importer;
					// The maximum has to be set before ParseInput, because parse progress events
					// step this bar while parsing runs.
					parseProgressBar.Properties.Maximum = spImporter.LinesInFile;
					ParseInputResult parseResult = spImporter.ParseInput(_inpFile);

					HandleBlocks(parseResult, true, 
						spImporter.ImportFormat.ItemOptions, 
						spImporter.ImportFormat.CostChangeOptions, 
						spImporter.ImportFormat.AllowanceOptions, 
						spImporter.ImportFormat.PriceBatchOptions, 
						startTime);
				}
				else if (Importer is ExcelImporter)
				{
					var spImporter = (ExcelImporter)Importer;
					// An invalid format shows a warning and returns before parsing, so no summary
					// or review file is written.
					if (spImporter.IsValidImportFormat() == false)
					{
						Messenger.Warn("Invalid Excel Import Format", ParentForm);
						return;
					}

					parseProgressBar.Properties.Maximum = spImporter.LinesInFile;
					ParseInputResult parseResult = spImporter.ParseInput(new WorkBook());

					HandleBlocks(parseResult, spImporter.ImportFormat.ExcelOptions.IgnoreNOFs,
						spImporter.ImportFormat.ItemOptions,
						spImporter.ImportFormat.CostChangeOptions,
						spImporter.ImportFormat.AllowanceOptions,
						spImporter.ImportFormat.PriceBatchOptions,
						startTime);
				}
				else if (Importer is CsvImporter)
				{
					
					var spImporter = (CsvImporter)Importer;
					if (spImporter.IsValidImportFormat() == false)
					{
						Messenger.Warn("Invalid Csv Import Format", ParentForm);
						return;
					}

					parseProgressBar.Properties.Maximum = spImporter.LinesInFile;
					// The reader stays open through HandleBlocks, so the file remains locked until
					// processing has finished.
					using (FileStream fs = File.OpenRead(_inpFile))
					using (StreamReader sr = new StreamReader(fs))
					{
						ParseInputResult parseResult = spImporter.ParseInput(sr);

						HandleBlocks(parseResult, spImporter.ImportFormat.CsvOptions.IgnoreNOFs,
							spImporter.ImportFormat.ItemOptions,
							spImporter.ImportFormat.CostChangeOptions,
							spImporter.ImportFormat.AllowanceOptions,
							spImporter.ImportFormat.PriceBatchOptions,
							startTime);
					}
				}
				else if (Importer is FixedWidthImporter)
				{
					var spImporter = (FixedWidthImporter)Importer;
					if (spImporter.IsValidImportFormat() == false)
					{
						Messenger.Warn("Invalid FixedWidth Import Format", ParentForm);
						return;
					}

					parseProgressBar.Properties.Maximum = spImporter.LinesInFile;
					ParseInputResult parseResult = spImporter.ParseInput();
					HandleBlocks(parseResult, spImporter.ImportFormat.Options.IgnoreNOFs,
						spImporter.ImportFormat.ItemOptions,
						spImporter.ImportFormat.CostChangeOptions,
						spImporter.ImportFormat.AllowanceOptions,
						spImporter.ImportFormat.PriceBatchOptions,
						startTime);
				}
			}
		}

		private void HandleBlocks(ParseInputResult parseResult, bool ignoreNOFs,
			ItemOptions iOpt, CostChangeOptions cstOpt, AllowanceOptions allowOpt, PriceBatchOptions pbOpt, DateTime startTime)
		{
			// This forces the loading bar to full after parsing, since the number of parse steps
			// reported need not equal LinesInFile.
			parseProgressBar.Position = parseProgressBar.Properties.Maximum;
			BlockProcessor blkProcessor = new BlockProcessor(ignoreNOFs);
			blkProcessor.ImportWarning += importer_ImportWarning;
			blkProcessor.ImportProgress += importer_ImportProgress;

			List<string> resultSummary = new List<string>();
			// Log the input file into the summary
			string fmt = "{0:n0}/{1:n0} valid records read from {2}";
			resultSummary.Add(string.Format(fmt, parseResult.ValidLineCount, parseResult.TotalLineCount, _inpFile));

			// Each block runs only when the parse produced records of that kind, so bars for empty
			// blocks never move.
			if (parseResult.Items.Count > 0)
			{
				itemProgressBar.Properties.Maximum = parseResult.Items.Count;
				// Each block opens and disposes its own adapter and connection, so no database
				// session is shared between blocks.
				using (var adapter = Utils.NewAdapter(ConnectionType.Hq, "[NoTrack]"))

				using (var cn = Utils.NewConnection(ConnectionType.Hq, "[NoTrack]"))
				{
					var storeIds = GetStores(cn);
					var itemProcessor = new ItemBlockProcessor(iOpt, adapter, cn, storeIds, parseResult.Items);
					var result = blkProcessor.ProcessItems(itemProcessor);
					resultSummary.Add(string.Format("Item Summary: Added:{0:n0}, Changed:{1:n0}, Skipped:{2:n0}",
						result.ItemsCreated, result.ItemsUpdated, result.ItemsSkipped));
				}
				itemProgressBar.Position = itemProgressBar.Properties.Maximum;
			}

			if (parseResult.CostChanges.Count > 0)
			{
				costChangeProgressBar.Properties.Maximum = parseResult.CostChanges.Count;
				using (var adapter = Utils.NewAdapter(ConnectionType.Hq, "[NoTrack]"))
				using (var cn = Utils.NewConnection(ConnectionType.Hq, "[NoTrack]"))
				{
					var cstChangeProcessor = new CostChangeBlockProcessor(cstOpt, adapter, cn, parseResult.CostChanges);
					var cstResult = blkProcessor.ProcessCostChanges(cstChangeProcessor);
					resultSummary.AddRange(cstResult.Summary);
					if (cstOpt.CreatePriceChangeWhenCostChanges && cstResult.PriceChanges.Count > 0)
					{
						// The bar is added to rather than set here. Price changes derived from
						// cost changes are then stepped by Writing_Price_Changes events on the
						// same bar that file price batches use later.
						priceChangeProgressBar.Properties.Maximum += cstResult.PriceChanges.Count;
						// Adding_Price_Changes has no case in importer_ImportProgress, so this
						// call steps no bar and only repaints the form.
						importer_ImportProgress(this,
							new ImportProgressEventArgs
							{
								Task = ImportEventTask.Adding_Price_Changes,
								Message = "Processing price changes from cost changes."
							});
						var retProcessor = new PriceBatchBlockProcessor(cstOpt.PriceChangeOptions, adapter, cn, cstResult.PriceChanges);
						var retResult = blkProcessor.ProcessPriceBatches(retProcessor);
						resultSummary.AddRange(retResult.Summary);
					}
				}
				costChangeProgressBar.Position = costChangeProgressBar.Properties.Maximum;
			}

			if (parseResult.Allowances.Count > 0)
			{
				allowanceProgressBar.Properties.Maximum = parseResult.Allowances.Count;
				using (var adapter = Utils.NewAdapter(ConnectionType.Hq, "[NoTrack]"))
				using (var cn = Utils.NewConnection(ConnectionType.Hq, "[NoTrack]"))
				{
					var allowProcessor = new AllowanceBlockProcessor(allowOpt, adapter, cn, parseResult.Allowances);
					var allowResult = blkProcessor.ProcessAllowances(allowProcessor);
					resultSummary.AddRange(allowResult.Summary);
				}
				allowanceProgressBar.Position = allowanceProgressBar.Properties.Maximum;
			}

			if (parseResult.PriceBatches.Count > 0)
			{
				// This sets the maximum outright and replaces any amount added earlier for price
				// changes derived from cost changes.
				priceChangeProgressBar.Properties.Maximum = parseResult.PriceBatches.Count;
				// Unlike the other blocks, this block opens its adapter and connection without the
				// "[NoTrack]" tag.
				using (var adapter = Utils.NewAdapter(ConnectionType.Hq))
				using (var cn = Utils.NewConnection(ConnectionType.Hq))
				{
					var retProcessor = new PriceBatchBlockProcessor(pbOpt, adapter, cn, parseResult.PriceBatches);
					var retResult = blkProcessor.ProcessPriceBatches(retProcessor);
					resultSummary.AddRange(retResult.Summary);
				}
				priceChangeProgressBar.Position = priceChangeProgressBar.Properties.Maximum;
			}

			// Write out any warnings
			FileInfo outputFile = blkProcessor.OutputUserReviewFile(_outMessages, _inpFile);
			DateTime endTime = DateTime.Now;
			TimeSpan ts = endTime.Subtract(startTime);
			// Days are not shown. A run of 1 h 2 m 3 s shows "01:02:03secs", and a run over 24
			// hours loses its whole days.
			resultSummary.Add(string.Format("Elapsed Time: {0:00}:{1:00}:{2:00}secs", ts.Hours, ts.Minutes, ts.Seconds));


			// Summary rows are added only after every block has finished, so if an exception is
			// thrown earlier, none of these lines appear.
			foreach (var s in resultSummary)
				_summary.Rows.Add(new object[] { s });

			summaryGridView.MoveLast();
		}

		private List<short> GetStores(SqlConnection cn)
		{
			// This excludes StoreConfig rows whose SoftwareVersion is 'HQ', and the ids are sorted
			// ascending before being passed to ItemBlockProcessor.
			return cn.Query<short>("SELECT StoreId FROM StoreConfig WHERE SoftwareVersion <> 'HQ'").OrderBy(x => x).ToList();
		}

		#endregion

		#region ButtonEvents
		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Close();
		}
		#endregion
	}
}
