/*
 * Reads a fixed-width text file line by line and cuts each kept line into named fields for every
 * enabled block (items, cost changes, allowances). It validates each block and collects the valid
 * ones in a ParseInputResult. Progress, skipped-line and validation messages are reported only
 * through the three events, not through the return value. IsValidImportFormat checks each enabled
 * block's options against the database and is meant to run before ParseInput. Counting lines means
 * reading the whole file, so ParseInput and each read of LinesInFile pay for an extra pass over
 * it.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using WELVANIX.Common;
using CydeRex.Shared.Dal;
using CydeRex.Biz;
using CydeRex.Shared.Dal.DatabaseSpecific;

namespace CydeRex.ImportLib {
	public class FixedWidthImporter : IImporter {		

		public event EventHandler<ImportProgressEventArgs> ImportProgress;
		/// <summary>
		/// Raises the event only when something has subscribed. Being virtual, it lets a subclass
		/// capture messages without subscribing; the warning and summary methods below follow the
		/// same pattern.
		/// </summary>
		public virtual void OnImportProgress(ImportProgressEventArgs ea) {
			if (ImportProgress != null) ImportProgress(this, ea);
		}

		public event EventHandler<ImportWarningEventArgs> ImportWarning;
		public virtual void OnImportWarning(ImportWarningEventArgs ea) {
			if (ImportWarning != null) ImportWarning(this, ea);
		}

		public event EventHandler<ImportSummaryEventArgs> ImportSummary;
		public virtual void OnImportSummary(ImportSummaryEventArgs ea) {
			if (ImportSummary != null) ImportSummary(this, ea);
		}

		public FixedWidthImportFormat ImportFormat { get; set; }				
		public string InputFileName { get; set; }
		/// <summary>
		/// Each access reads the whole file again. A count above int.MaxValue is clamped to
		/// int.MaxValue rather than overflowing the cast.
		/// </summary>
		public int LinesInFile {
			get {
				if (CountLinesInFile(InputFileName) > int.MaxValue) return int.MaxValue;
				else return (int)CountLinesInFile(InputFileName);
			}
		}

		/// <summary>
		/// Leaves the file name empty, so InputFileName must be set before ParseInput, which builds
		/// a FileInfo from it.
		/// </summary>
		public FixedWidthImporter(FixedWidthImportFormat importFormat)
			: this(importFormat, "") {
		}
		public FixedWidthImporter(FixedWidthImportFormat inputFormat, string dataFile) {
			ImportFormat = inputFormat;
			InputFileName = dataFile;
		}

		/// <summary>
		/// A null or whitespace name returns 0 without opening anything. Otherwise the method
		/// counts successful ReadLine calls, so a last line with no line terminator is still
		/// counted.
		/// </summary>
		private long CountLinesInFile(string f) {
			if (string.IsNullOrWhiteSpace(f)) return 0;
			long counter = 0;
			using (StreamReader sr = new StreamReader(f)) {
				while (sr.ReadLine() != null) counter++;
			}
			return counter;
		}

		/// <summary>
		/// Opens the file twice: once to count its lines for the first progress message, then again
		/// to parse it. Blocks that pass Validate go into the result's lists; blocks that fail
		/// raise SkippedLineCount.
		/// </summary>
		public ParseInputResult ParseInput() {
			ParseInputResult result = new ParseInputResult();

			FileInfo fi = new FileInfo(InputFileName);

			long lineCount = CountLinesInFile(fi.FullName);
			OnImportProgress(new ImportProgressEventArgs() {
				Message = $"Reading {lineCount:n0} lines from {InputFileName}"
			});
			// These two counters track different things. validLineCount counts accepted blocks,
			// not lines, so a line that passes both the item and cost change blocks adds 2.
			// totalLineCount is the number of the current file line, starting at 1.
			int validLineCount = 0;
			int totalLineCount = 0;
			string line = null;

			using (StreamReader sr = new StreamReader(fi.FullName)) {

				// process leading whitespace lines
				for (int i = 0; i < ImportFormat.Options.LinesToSkip; i++) {
					line = sr.ReadLine();
					totalLineCount++;
					// If the file has no more than LinesToSkip lines, the method returns here
					// after a warning. For example, a 2-line file with LinesToSkip = 2 ends here,
					// and TotalLineCount is left unset.
					if (sr.EndOfStream) {
						result.ValidLineCount = 0;
						OnImportWarning(new ImportWarningEventArgs() {
							Task = ImportEventTask.Parse
							, Type = ImportWarningEventType.Misc
							, Message = "End of file reached before done skipping leading whitespace"
							, SendToFileOnly = true
						});
						return result;
					}
				}

				// process file until end of stream
				while (true) {
					line = sr.ReadLine();
					if (line == null) break;
					totalLineCount++;
					// Blank lines raise totalLineCount but produce no block and no message, which
					// keeps the "Line=" numbers matching positions in the file.
					if (line == "") continue;

					bool skip = false;
					StringBuilder skipReason = new StringBuilder();
					if (ImportFormat.Options.SkipOptions != null && ImportFormat.Options.SkipOptions.Count > 0) {
						foreach (var so in ImportFormat.Options.SkipOptions) {
							// SafeSubstring is used so a line shorter than Start + Length does not throw,
							// as in the field mappings below.
							var input = line.SafeSubstring(so.Start, so.Length).Trim();
							// Both sides are trimmed and compared ignoring case, so a slice "hdr
							// " matches a SkipValue of "HDR".
							var target = so.SkipValue.Trim();
							switch (so.CompareType) {
								case SkipOptionCompareType.Equals:
									if (string.Compare(input, target, StringComparison.OrdinalIgnoreCase) == 0) skip = true;
									break;
								case SkipOptionCompareType.NotEquals:
									if (string.Compare(input, target, StringComparison.OrdinalIgnoreCase) != 0) skip = true;
									break;
							}
							if (skip == true) {
								// The format arguments are used out of order. With reason
								// "Header", compare type Equals and value "HDR", the text is "Skip
								// Line Reason: Header [Value Equals: HDR] (".
								skipReason.AppendFormat("Skip Line Reason: {1} [Value {0}: {2}] (", so.CompareType, so.SkipReason, so.SkipValue);
								if (so.SkipOutput != null && so.SkipOutput.Count > 0) {
									foreach (var o in so.SkipOutput) {
										string s = line.SafeSubstring(o.Start, o.Length);
										// Each output slice is trimmed and followed by " |", for
										// example "Store: 12 |Date: 0101 |".
										skipReason.AppendFormat("{0}: {1} |", o.Description, s.Trim());
									}
								}
								else skipReason.Append(line);
								skipReason.Append(")");
								break;
							}
						}
					}

					// A line skipped by a rule only raises a warning; it does not add to
					// SkippedLineCount.
					if (skip) {
						OnImportWarning(new ImportWarningEventArgs() {
							Message = $"{skipReason.ToString()} (Line={totalLineCount})"
							, Task = ImportEventTask.Parse
							, Type = ImportWarningEventType.SkipLine
							, SendToFileOnly = true
						});
						continue;
					}

					if (ImportFormat.HasItemBlock) {
						ItemBlock i = new ItemBlock(ImportFormat.ItemOptions);
						for (int x = 0; x < ImportFormat.ItemMappings.Length; x++) {
							FixedWidthFieldMapping fm = ImportFormat.ItemMappings[x];
							string f = line.SafeSubstring(fm.Start, fm.Length);
							i.FillFromCurrentRecord(fm.FieldName, f, fm.Format);
						}
						// Validation warnings are always sent, whether the block is valid or not;
						// validation errors are sent only when the block is rejected.
						bool valid = i.Validate();
						foreach (string wrn in i.ValidationWarnings) OnImportWarning(new ImportWarningEventArgs() {
							Message = $"{wrn} (Line={totalLineCount})"
							, Task = ImportEventTask.Validate
							, Type = ImportWarningEventType.ValidationWarning
							, SendToFileOnly = true
						});
						if (valid) {
							result.Items.Add(i);
							validLineCount++;
						}
						else {
							// Counts rejected blocks rather than lines, so a line that fails two
							// enabled blocks adds 2.
							result.SkippedLineCount++;
							foreach (string err in i.ValidationErrors) OnImportWarning(new ImportWarningEventArgs() {
								Message = $"{err} (Line={totalLineCount})"
								, Task = ImportEventTask.Validate
								, Type = ImportWarningEventType.ValidationError
								, SendToFileOnly = true
							});
						}
					}

					if (ImportFormat.HasCostChangeBlock) {
						CostChangeBlock cc = new CostChangeBlock(ImportFormat.CostChangeOptions);
						for (int x = 0; x < ImportFormat.CostChangeMappings.Length; x++) {
							FixedWidthFieldMapping fm = ImportFormat.CostChangeMappings[x];
							string f = line.SafeSubstring(fm.Start, fm.Length);
							cc.FillFromCurrentRecord(fm.FieldName, f, fm.Format);
						}
						bool valid = cc.Validate();
						foreach (string wrn in cc.ValidationWarnings) OnImportWarning(new ImportWarningEventArgs() {
							Message = $"{wrn} (Line={totalLineCount})"
							, Task = ImportEventTask.Validate
							, Type = ImportWarningEventType.ValidationWarning
							, SendToFileOnly = true
						});
						if (valid) {
							result.CostChanges.Add(cc);
							validLineCount++;
						}
						else {
							result.SkippedLineCount++;
							foreach (string err in cc.ValidationErrors) OnImportWarning(new ImportWarningEventArgs() {
								Message = $"{err} (Line={totalLineCount})"
								, Task = ImportEventTask.Validate
								, Type = ImportWarningEventType.ValidationError
								, SendToFileOnly = true
							});
						}
					}

					if (ImportFormat.HasAllowanceBlock) {
						AllowanceBlock a = new AllowanceBlock(ImportFormat.AllowanceOptions);
						for (int x = 0; x < ImportFormat.AllowanceMappings.Length; x++) {
							FixedWidthFieldMapping fm = ImportFormat.AllowanceMappings[x];
							string f = line.SafeSubstring(fm.Start, fm.Length);
							a.FillFromCurrentRecord(fm.FieldName, f, fm.Format);
						}
						bool valid = a.Validate();
						foreach (string wrn in a.ValidationWarnings) OnImportWarning(new ImportWarningEventArgs() {
							Message = $"{wrn} (Line={totalLineCount})"
							, Task = ImportEventTask.Validate
							, Type = ImportWarningEventType.ValidationWarning
							, SendToFileOnly = true
						});						
						if (valid) {
							result.Allowances.Add(a);
							validLineCount++;
						}
						else {
							result.SkippedLineCount++;
							foreach (string err in a.ValidationErrors) OnImportWarning(new ImportWarningEventArgs() {
								Message = $"{err} (Line={totalLineCount})"
								, Task = ImportEventTask.Validate
								, Type = ImportWarningEventType.ValidationError
								, SendToFileOnly = true
							});
						}
					}

					if (ImportFormat.HasPriceBatchBlock) {
					}

					if ((totalLineCount % 1000) == 0) OnImportProgress(new ImportProgressEventArgs() {
						Message = $"{totalLineCount} lines read..."
					});
							
					// Stops after the last line even when the final ReadLine has not yet returned
					// null.
					if (sr.EndOfStream) break;
				}
			}

			// These totals are written only on the normal path; the early return while skipping
			// leading lines sets ValidLineCount alone.
			result.ValidLineCount = validLineCount;
			result.TotalLineCount = totalLineCount;

			OnImportProgress(new ImportProgressEventArgs() {
				Message = $"{totalLineCount} lines read"
			});

			return result;
		}

		/// <summary>
		/// Uses one read adapter for all checks. A disabled block counts as valid. Every enabled
		/// block is checked even after an earlier one fails, so all warnings are raised, and the
		/// result is true only if every checked block is valid.
		/// </summary>
		public bool IsValidImportFormat() {

			bool itemsOK = true;
			bool costChangesOK = true;
			bool allowancesOK = true;
			bool priceBatchesOK = true;

			using (DataAccessAdapter adap = CydeRex.Shared.Biz.Utils.NewAdapter(ConnectionType.WebRead)) {

				if (ImportFormat.HasItemBlock) {
					var retval = ImportFormat.ItemOptions.IsValid(adap);
					itemsOK = retval.IsValid;
					foreach (var ev in retval.Warnings) OnImportWarning(ev);
				}

				if (ImportFormat.HasCostChangeBlock) {
					var retval = ImportFormat.CostChangeOptions.IsValid(adap);
					costChangesOK = retval.IsValid;
					foreach (var ev in retval.Warnings) OnImportWarning(ev);
				}

				if (ImportFormat.HasAllowanceBlock) {
					var retval = ImportFormat.AllowanceOptions.IsValid(adap);
					allowancesOK = retval.IsValid;
					foreach (var ev in retval.Warnings) OnImportWarning(ev);
				}

				if (ImportFormat.HasPriceBatchBlock) {
					var retval = ImportFormat.PriceBatchOptions.IsValid(adap);
					priceBatchesOK = retval.IsValid;
					foreach (var ev in retval.Warnings) OnImportWarning(ev);
				}
			}

			return (itemsOK && costChangesOK && allowancesOK && priceBatchesOK);
		}

		/// <summary>
		/// Always returns false.
		/// </summary>
		public bool IsEOF() {
			return false;
		}		
	}
}
