/*
 * Reads a delimited text stream record by record and turns each record into validated blocks of up
 * to six kinds, collected in a ParseInputResult. The CsvImportFormat drives the whole process. Its
 * CsvOptions configure the LumenWorks reader, each Has...Block flag enables one block kind, and
 * the matching mapping array says which 1-based column feeds which field. For each record, every
 * enabled kind is built, filled, validated, and then either added to the result or counted as
 * skipped, with messages raised through ImportWarning. IsValidImportFormat separately checks the
 * option settings against the database.
 */
using System.IO;
using System.Linq;
using LumenWorks.Framework.IO.Csv;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using Utils = CydeRex.Shared.Biz.Utils;

namespace CydeRex.ImportLib
{
	public class CsvImporter : IImporter
	{
		public event System.EventHandler<ImportProgressEventArgs> ImportProgress;
		public CsvImportFormat ImportFormat { get; set; }

		public string InputFileName { get; set; }

		/// <summary>
		/// Reopens and scans the whole file on every read. It counts physical lines, including
		/// skipped, header, blank and comment lines, so it can exceed the TotalLineCount from
		/// ParseInput. An empty or whitespace file name yields 0.
		/// </summary>
		public int LinesInFile { get { return this.CountLinesInFile(this.InputFileName); } }

		/// <summary>
		/// Leaves InputFileName empty, so LinesInFile returns 0 until a file name is assigned.
		/// </summary>
		public CsvImporter(CsvImportFormat importFormat) : this(importFormat, "")
		{
		}

		public CsvImporter(CsvImportFormat importFormat, string inputFile)
		{
			ImportFormat = importFormat;
			InputFileName = inputFile;
		}

		/// <summary>
		/// The caller owns sr, which is not closed here. A result is returned even when every
		/// record fails validation.
		/// </summary>
		public ParseInputResult ParseInput(StreamReader sr)
		{
			ParseInputResult pir = new ParseInputResult();

			// The HasHeaders reset below writes into the shared format object, so HasHeaders stays
			// false for any later use of the same CsvImportFormat.
			if (ImportFormat.CsvOptions.SkipLines > 0)
			{
				// HasHeaders interferes with SkipLines - must be false when SkipLines > 0
				ImportFormat.CsvOptions.HasHeaders = false;

				for (int i = 0; i < ImportFormat.CsvOptions.SkipLines; i++)
					sr.ReadLine();
			}

			// ValueTrimmingOptions.All trims surrounding whitespace from both quoted and unquoted
			// values before they reach FillFromCurrentRecord.
			CsvReader csvReader = new CsvReader(sr, ImportFormat.CsvOptions.HasHeaders,
				ImportFormat.CsvOptions.DelimiterChar,
				ImportFormat.CsvOptions.QuoteChar,
				ImportFormat.CsvOptions.EscapeChar,
				ImportFormat.CsvOptions.CommentChar,
				ValueTrimmingOptions.All);

			// Blank lines are dropped by the reader, as are lines starting with CommentChar, so
			// neither counts toward lineCount nor produces blocks.
			csvReader.SkipEmptyLines = true;

			// Reading FieldCount makes the reader examine the first record, or the header row, to
			// size its fields. Any difference from the configured count triggers the notification,
			// and parsing carries on.
			if (csvReader.FieldCount != ImportFormat.CsvOptions.FieldCount)
			{
				// notify, do not throw ex - this is a warning and not a true error
				OnImportWarning(new ImportWarningEventArgs()
				{
					Task = ImportEventTask.Parse,
					Type = ImportWarningEventType.ValidationWarning,
					Message = string.Format("Input field count mismatch: expected {0} but detected {1}", ImportFormat.CsvOptions.FieldCount, csvReader.FieldCount)
				});
			}


			// if headers exist, make note of their names
			string[] headers = null;

			if (ImportFormat.CsvOptions.HasHeaders)
				headers = csvReader.GetFieldHeaders();

			// Counts records returned by the reader, not physical lines: skipped, header, empty
			// and comment lines are excluded.
			int lineCount = 0; // total lines in inputfile
			// Incremented once per valid block, not once per record. With two block kinds enabled
			// and both valid, a single record adds 2.
			int validLineCount = 0;

			while (csvReader.ReadNextRecord())
			{
				lineCount++;

				// Mappings hold 1-based column numbers, hence FieldIndex - 1: FieldIndex 3 reads
				// the value at index 2, so FieldIndex must be 1 or more. Each enabled kind is
				// handled independently for the same record, so a record can be kept for one kind
				// and skipped for another.
				if (ImportFormat.HasItemBlock)
				{
					// init
					var ib = new ItemBlock(ImportFormat.ItemOptions);

					// field assignment
					for (int i = 0; i < ImportFormat.ItemMappings.Length; i++)
						ib.FillFromCurrentRecord(ImportFormat.ItemMappings[i].FieldName, csvReader[ImportFormat.ItemMappings[i].FieldIndex - 1], ImportFormat.ItemMappings[i].Format);

					// Warnings are reported before the keep-or-skip decision, so they are raised
					// for rejected blocks too. CurrentRecordIndex is zero-based, hence the +1 in
					// every Line= value.
					bool valid = ib.Validate();

					// internal validations warnings
					foreach (var warning in ib.ValidationWarnings)
						OnImportWarning(new ImportWarningEventArgs()
						{
							Message = string.Format("{0} (Line={1})", warning, csvReader.CurrentRecordIndex + 1),
							Task = ImportEventTask.Parse,
							Type = ImportWarningEventType.ValidationWarning,
							SendToFileOnly = true
						});

					if (valid)
					{
						pir.Items.Add(ib);
						validLineCount++;
					}
					else
					{
						// SkippedLineCount rises once per failed block, and each validation error
						// is reported on its own; a failed block never stops the loop.
						pir.SkippedLineCount++;
						foreach (var e in ib.ValidationErrors)
						{
							OnImportWarning(new ImportWarningEventArgs()
							{
								Message = string.Format("{0} (Line={1})", e, csvReader.CurrentRecordIndex + 1),
								Task = ImportEventTask.Parse,
								Type = ImportWarningEventType.ValidationWarning,
								SendToFileOnly = true
							});
						}
					}
				} // if item is enabled

				// Runs the same build, fill, validate and collect sequence as the item block,
				// using the cost-change options and mappings.
				if (ImportFormat.HasCostChangeBlock)
				{
					// init
					var ib = new CostChangeBlock(ImportFormat.CostChangeOptions);

					// field assignment
					for (int i = 0; i < ImportFormat.CostChangeMappings.Length; i++)
						ib.FillFromCurrentRecord(ImportFormat.CostChangeMappings[i].FieldName, csvReader[ImportFormat.CostChangeMappings[i].FieldIndex - 1], ImportFormat.CostChangeMappings[i].Format);

					bool valid = ib.Validate();

					// internal validations warnings
					foreach (string warning in ib.ValidationWarnings)
						OnImportWarning(new ImportWarningEventArgs()
						{
							Message = string.Format("{0} (Line={1})", warning, csvReader.CurrentRecordIndex + 1),
							Task = ImportEventTask.Parse,
							Type = ImportWarningEventType.ValidationWarning,
							SendToFileOnly = true
						});

					if (valid)
					{
						pir.CostChanges.Add(ib);
						validLineCount++;
					}
					else
					{
						pir.SkippedLineCount++;
						foreach (string e in ib.ValidationErrors)
						{
							OnImportWarning(new ImportWarningEventArgs()
							{
								Message = string.Format("{0} (Line={1})", e, csvReader.CurrentRecordIndex + 1),
								Task = ImportEventTask.Parse,
								Type = ImportWarningEventType.ValidationWarning,
								SendToFileOnly = true
							});
						}
					}
				} // if cost block is enabled


				// Runs the same sequence for allowances, collecting valid blocks into
				// pir.Allowances.
				if (ImportFormat.HasAllowanceBlock)
				{
					// init
					var ib = new AllowanceBlock(ImportFormat.AllowanceOptions);
					// field assignment
					for (int i = 0; i < ImportFormat.AllowanceMappings.Length; i++)
						ib.FillFromCurrentRecord(ImportFormat.AllowanceMappings[i].FieldName, csvReader[ImportFormat.AllowanceMappings[i].FieldIndex - 1], ImportFormat.AllowanceMappings[i].Format);

					bool valid = ib.Validate();

					// internal validations warnings
					foreach (string warning in ib.ValidationWarnings)
						OnImportWarning(new ImportWarningEventArgs()
						{
							Message = string.Format("{0} (Line={1})", warning, csvReader.CurrentRecordIndex + 1),
							Task = ImportEventTask.Parse,
							Type = ImportWarningEventType.ValidationWarning,
							SendToFileOnly = true
						});

					if (valid)
					{
						pir.Allowances.Add(ib);
						validLineCount++;
					}
					else
					{
						pir.SkippedLineCount++;
						foreach (string e in ib.ValidationErrors)
						{
							OnImportWarning(new ImportWarningEventArgs()
							{
								Message = string.Format("{0} (Line={1})", e, csvReader.CurrentRecordIndex + 1),
								Task = ImportEventTask.Parse,
								Type = ImportWarningEventType.ValidationWarning,
								SendToFileOnly = true
							});
						}
					}
				} // if allowance block is enabled

				// Runs the same sequence for price batches, collecting valid blocks into
				// pir.PriceBatches.
				if (ImportFormat.HasPriceBatchBlock)
				{
					// init
					var ib = new PriceBatchBlock(ImportFormat.PriceBatchOptions);

					// field assignment
					for (int i = 0; i < ImportFormat.PriceBatchMappings.Length; i++)
						ib.FillFromCurrentRecord(ImportFormat.PriceBatchMappings[i].FieldName, csvReader[ImportFormat.PriceBatchMappings[i].FieldIndex - 1], ImportFormat.PriceBatchMappings[i].Format);

					bool valid = ib.Validate();

					// internal validations warnings
					foreach (string warning in ib.ValidationWarnings)
						OnImportWarning(new ImportWarningEventArgs()
						{
							Message = string.Format("{0} (Line={1})", warning, csvReader.CurrentRecordIndex + 1),
							Task = ImportEventTask.Parse,
							Type = ImportWarningEventType.ValidationWarning,
							SendToFileOnly = true
						});

					if (valid)
					{
						pir.PriceBatches.Add(ib);
						validLineCount++;
					}
					else
					{
						pir.SkippedLineCount++;
						foreach (string e in ib.ValidationErrors)
						{
							OnImportWarning(new ImportWarningEventArgs()
							{
								Message = string.Format("{0} (Line={1})", e, csvReader.CurrentRecordIndex + 1),
								Task = ImportEventTask.Parse,
								Type = ImportWarningEventType.ValidationWarning,
								SendToFileOnly = true
							});
						}
					}
				} // if PriceBatch block is enabled

				// Runs the same sequence for labor schedule items, collecting valid blocks into
				// pir.LaborSchedules.
				if (ImportFormat.HasLaborScheduleItemBlock)
				{
					// init
					var ib = new LaborScheduleItemBlock(ImportFormat.LaborScheduleItemOptions);

					// field assignment
					for (int i = 0; i < ImportFormat.LaborScheduleItemMappings.Length; i++)
						ib.FillFromCurrentRecord(ImportFormat.LaborScheduleItemMappings[i].FieldName, csvReader[ImportFormat.LaborScheduleItemMappings[i].FieldIndex - 1], ImportFormat.LaborScheduleItemMappings[i].Format);

					bool valid = ib.Validate();

					// internal validations warnings
					foreach (string warning in ib.ValidationWarnings)
						OnImportWarning(new ImportWarningEventArgs()
						{
							Message = string.Format("{0} (Line={1})", warning, csvReader.CurrentRecordIndex + 1),
							Task = ImportEventTask.Parse,
							Type = ImportWarningEventType.ValidationWarning,
							SendToFileOnly = true
						});

					if (valid)
					{
						pir.LaborSchedules.Add(ib);
						validLineCount++;
					}
					else
					{
						pir.SkippedLineCount++;
						foreach (string e in ib.ValidationErrors)
						{
							OnImportWarning(new ImportWarningEventArgs()
							{
								Message = string.Format("{0} (Line={1})", e, csvReader.CurrentRecordIndex + 1),
								Task = ImportEventTask.Parse,
								Type = ImportWarningEventType.ValidationWarning,
								SendToFileOnly = true
							});
						}
					}
				} // labor


				// Unlike the other five kinds, the warning and error events here leave
				// SendToFileOnly at its default value.
				if (ImportFormat.HasLaborClockItemBlock)
				{
					// init
					var ib = new LaborClockItemBlock(ImportFormat.LaborClockItemOptions);

					// field assignment
					for (int i = 0; i < ImportFormat.LaborClockItemMappings.Length; i++)
						ib.FillFromCurrentRecord(ImportFormat.LaborClockItemMappings[i].FieldName, csvReader[ImportFormat.LaborClockItemMappings[i].FieldIndex - 1], ImportFormat.LaborClockItemMappings[i].Format);

					bool valid = ib.Validate();

					// internal validations warnings
					foreach (string warning in ib.ValidationWarnings)
						OnImportWarning(new ImportWarningEventArgs()
						{
							Message = string.Format("{0} (Line={1})", warning, csvReader.CurrentRecordIndex + 1),
							Task = ImportEventTask.Parse,
							Type = ImportWarningEventType.ValidationWarning
						});

					if (valid)
					{
						pir.LaborPunches.Add(ib);
						validLineCount++;
					}
					else
					{
						pir.SkippedLineCount++;
						foreach (string e in ib.ValidationErrors)
						{
							OnImportWarning(new ImportWarningEventArgs()
							{
								Message = string.Format("{0} (Line={1})", e, csvReader.CurrentRecordIndex + 1),
								Task = ImportEventTask.Parse,
								Type = ImportWarningEventType.ValidationWarning
							});
						}
					}
				} // labor clock

				// Raised after every 50th record (50, 100, 150 and so on). The message after the
				// loop reports the final total even when it is not a multiple of 50.
				if ((lineCount % 50)==0)
					OnImportProgress(new ImportProgressEventArgs() { Task = ImportEventTask.Parse, Message = string.Format("{0} lines read...", lineCount) });
			}

			// Only these two totals are set after the loop; SkippedLineCount has already been
			// accumulated directly on pir.
			pir.ValidLineCount = validLineCount;
			pir.TotalLineCount = lineCount;
			OnImportProgress(new ImportProgressEventArgs() { Task = ImportEventTask.Parse, Message = string.Format("{0} lines read", lineCount) });

			return pir;
		}

		public event System.EventHandler<ImportWarningEventArgs> ImportWarning;
		public event System.EventHandler<ImportSummaryEventArgs> ImportSummary;

		/// <summary>
		/// Raises the event only when a handler is attached; with no handlers the notification is
		/// dropped. The same pattern holds for the warning and summary events below.
		/// </summary>
		public virtual void OnImportProgress(ImportProgressEventArgs ea)
		{
			if (this.ImportProgress != null)
				this.ImportProgress(this, ea);
		}

		public virtual void OnImportWarning(ImportWarningEventArgs ea)
		{
			if (this.ImportWarning != null)
				this.ImportWarning(this, ea);
		}

		public virtual void OnImportSummary(ImportSummaryEventArgs ea)
		{
			if (this.ImportSummary != null)
				this.ImportSummary(this, ea);
		}

		/// <summary>
		/// Opens one Import-connection adapter, disposed when the checks finish, and passes it to
		/// each enabled block's options. Only the item, cost-change, allowance and price-batch
		/// options are checked; a kind that is disabled counts as OK. Every message from each check
		/// is forwarded through ImportWarning whether or not that check passed. The result is true
		/// only when all four flags stay true.
		/// </summary>
		public bool IsValidImportFormat()
		{
			bool itemsOK = true;
			bool costChangesOK = true;
			bool allowancesOK = true;
			bool priceBatchesOK = true;

			using (CydeRex.Shared.Dal.DatabaseSpecific.DataAccessAdapter adapter = Utils.NewAdapter(ConnectionType.Import))
			{
				if (ImportFormat.HasItemBlock)
				{
					ValidateResponse vr = ImportFormat.ItemOptions.IsValid(adapter);
					itemsOK = vr.IsValid;

					foreach (ImportWarningEventArgs e in vr.Warnings)
						OnImportWarning(e);
				}

				if (ImportFormat.HasCostChangeBlock)
				{
					ValidateResponse vr = ImportFormat.CostChangeOptions.IsValid(adapter);
					costChangesOK = vr.IsValid;

					foreach (ImportWarningEventArgs e in vr.Warnings)
						OnImportWarning(e);
				}

				if (ImportFormat.HasAllowanceBlock)
				{
					ValidateResponse vr = ImportFormat.AllowanceOptions.IsValid(adapter);
					allowancesOK = vr.IsValid;

					foreach (ImportWarningEventArgs e in vr.Warnings)
						OnImportWarning(e);
				}

				if (ImportFormat.HasPriceBatchBlock)
				{
					ValidateResponse vr = ImportFormat.PriceBatchOptions.IsValid(adapter);
					priceBatchesOK = vr.IsValid;

					foreach (ImportWarningEventArgs e in vr.Warnings)
						OnImportWarning(e);
				}
			}

			return itemsOK && costChangesOK && allowancesOK && priceBatchesOK;
		}

		public bool IsEOF()
		{
			return false;
		}

		/// <summary>
		/// Reads one line at a time, so memory use does not grow with file size. A file name that
		/// does not exist makes the StreamReader constructor throw.
		/// </summary>
		private int CountLinesInFile(string f)
		{
			if (string.IsNullOrWhiteSpace(f))
				return 0;

			int linecount = 0;

			using (StreamReader sr = new StreamReader(f))
			{
				string line;

				while ((line = sr.ReadLine()) != null)
				{
					linecount++;
				}
			}

			return linecount;
		}

	}
}
