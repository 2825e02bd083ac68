/*
 * Reads one sheet of an .xls or .xlsx workbook row by row and turns each row into item,
 * cost-change, allowance and price-batch blocks, following an ExcelImportFormat that maps
 * spreadsheet columns to field names. ParseInput drives the work. For every enabled block it reads
 * each mapped cell and converts numeric, date or text cells to strings. It then fills and
 * validates the block and files it in the ParseInputResult as kept or skipped, raising warning and
 * progress events as it goes. IsValidImportFormat separately checks the enabled blocks' options
 * against the database, and ParseInput does not call it. The format, workbook options and
 * price-batch result types below are plain data holders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CydeRex.Biz;
using SmartXLS;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal;

namespace CydeRex.ImportLib
{
	#region import class hdr
	/// <summary>
	/// ExcelImporter provides the methods required to process an Import Excel Workbook
	/// </summary>
	#endregion
	public class ExcelImporter : IImporter
	{
		private int _EOFLineCount;

		#region Public Properties

		/// <summary>
		/// File that specifies the format of the input file to be imported
		/// </summary>
		public ExcelImportFormat ImportFormat { get; set; }

		/// <summary>Gets or sets the name of the input file.</summary>
		public string InputFileName { get; set; }

		/// <summary>
		/// retrieve the count of the lines in the file
		/// </summary>
		public int LinesInFile
		{
			get
			{
				// Opens and reads the whole workbook again on every access, so read this once and
				// keep the value rather than calling it in a loop.
				return this.CountLinesInFile();
				
			}
		}
		#endregion

		#region event handlers
		#region progress
		/// <summary>Event raised when import progress should be updated</summary>
		public event EventHandler<ImportProgressEventArgs> ImportProgress;

		/// <summary>Raises the <see cref="ImportProgress"/> event</summary>
		/// <param name="ea">An <see cref="ImportProgressEventArgs"/> instance containing the event data</param>
		public virtual void OnImportProgress(ImportProgressEventArgs ea)
		{
			// Copying the delegate is not done here, so the null check and the call each read the
			// event field; with no subscribers the warning is simply dropped.
			if (ImportProgress != null)
				ImportProgress(this, ea);
		}
		#endregion

		#region warning
		/// <summary>Event raised when a warning has occured during import</summary>
		public event EventHandler<ImportWarningEventArgs> ImportWarning;

		/// <summary>Raises the <see cref="ImportWarning"/> event</summary>
		/// <param name="ea">An <see cref="ImportWarningEventArgs"/> instance containing the event data</param>
		public virtual void OnImportWarning(ImportWarningEventArgs ea)
		{
			// Every per-cell and per-block problem in ParseInput and every options warning in
			// IsValidImportFormat is funnelled through this method, so overriding it intercepts
			// all of them.
			if (ImportWarning != null)
				ImportWarning(this, ea);
		}
		#endregion

		#region summary
		/// <summary>Event raised when import statistics should be reported</summary>
		public event EventHandler<ImportSummaryEventArgs> ImportSummary;

		/// <summary>Raises the <see cref="ImportSummary"/> event</summary>
		/// <param name="ea">An <see cref="ImportSummaryEventArgs"/> instance containing the event data</param>
		public virtual void OnImportSummary(ImportSummaryEventArgs ea)
		{
			if (ImportSummary != null)
				ImportSummary(this, ea);
		}
		#endregion
		#endregion

		#region Constructors
		/// <summary>
		/// default constructor
		/// </summary>
		public ExcelImporter(ExcelImportFormat importFormat) : this(importFormat, "") { }

		/// <summary>
		/// constructor 
		/// </summary>
		/// <param name="importFormat">ImportFormat to use</param>
		/// <param name="inputFile">File to import</param>
		public ExcelImporter(ExcelImportFormat importFormat, string inputFile)
		{
			// InputFileName must hold a real path before ParseInput or LinesInFile runs, because
			// both build a FileInfo from it; the one-argument constructor leaves it as an empty
			// string.
			ImportFormat = importFormat;
			InputFileName = inputFile;
		}
		#endregion

		#region ParseInput
		/// <summary>
		/// ParseInput parses the input file to generate the content to import into the SmartServer databse
		/// </summary>
		/// <returns>ParseInputResult instance containing the validated data from the file, plus import statistics</returns>
		public ParseInputResult ParseInput(WorkBook m_book)
		{
			// The result collects kept blocks by kind plus counters; SkippedLineCount is
			// incremented here directly, while the valid and total counts are assigned once after
			// the loop.
			var parseInputResult = new ParseInputResult();
			FileInfo excelFile = new FileInfo(this.InputFileName);
			// Only an extension of .xls (any letter case) uses the legacy reader; .xlsx, any other
			// extension or none at all goes to readXLSX.
			if (excelFile.Extension.ToUpper() == ".XLS")
				m_book.read(this.InputFileName);
			else
				m_book.readXLSX(this.InputFileName);

			int numSheets = m_book.NumSheets;

			// DefaultSheetIndex is one-based, so with 2 sheets an index of 2 is accepted and 3
			// throws before any row is read.
			if (this.ImportFormat.ExcelOptions.DefaultSheetIndex > numSheets)
				throw new InvalidOperationException(string.Format("Input workbook sheet mismatch: expected at least {0} but detected {1}", this.ImportFormat.ExcelOptions.DefaultSheetIndex, numSheets));

			// Converts to the workbook's zero-based sheet number; index 2 selects sheet 1. All
			// later getType, getNumber, getText and LastRow calls act on this sheet.
			m_book.Sheet = this.ImportFormat.ExcelOptions.DefaultSheetIndex - 1;

			var sheetName = m_book.getSheetName(m_book.Sheet);

			// Progress and warning events are raised synchronously, so a slow handler slows the
			// parse.
			this.OnImportProgress(new ImportProgressEventArgs { Task = ImportEventTask.Parse, Message = string.Format("Reading Workbook Sheet: {0}", sheetName) });

			// lineValidCount counts valid blocks, not rows: with two blocks enabled a fully valid
			// row adds 2, so ValidLineCount can be larger than TotalLineCount.
			int lineCount = 0;
			int lineValidCount = 0;

			// begin looping through the records, starting at the configured first row through to the last row of the sheet
			for (int recIndex = this.ImportFormat.ExcelOptions.RowStart-1; recIndex < m_book.LastRow +1 ; recIndex++)
			{
				// recIndex is zero-based: with RowStart 2 and LastRow 9 the loop visits indexes 1
				// through 9, giving 9 iterations and error messages that report Row=2 through
				// Row=10.
				lineCount++;

				// The four block sections are independent; a row can feed several blocks, and each
				// enabled block is built, validated and counted on its own.
				if (this.ImportFormat.HasItemBlock)
				{
					// Declared once per block rather than per mapping, so a mapping that is
					// skipped leaves the previous mapping's text in this variable until the next
					// successful read.
					string itemFieldValue = string.Empty;
					// A fresh block per row, so no field values carry from one row to the next.
					var itemBlock = new ItemBlock(this.ImportFormat.ItemOptions);

					for (int i = 0; i < this.ImportFormat.ItemMappings.Length; i++)
					{
						int row;
						int col;

						// get the row indicator and whether the field is in a fixed cell
						if (this.ImportFormat.ItemMappings[i].IsFixedCell)
						{
							// A fixed cell ignores the current record: its one-based Row becomes a
							// zero-based index, so every record reads the same cell, for example a
							// value placed once at the top of the sheet.
							row = this.ImportFormat.ItemMappings[i].Row - 1;
							col = this.ExcelColumnNameToNumber(this.ImportFormat.ItemMappings[i].Column);
						}
						else
						{
							// A non-fixed mapping reads its column on the row being processed.
							row = recIndex;
							col = this.ExcelColumnNameToNumber(this.ImportFormat.ItemMappings[i].Column);
						}

						// Negative type codes are replaced by 1 before the cast, so they take
						// whichever branch the enum member with value 1 selects.
						var t = m_book.getType(row, col);
						if (t < 0)
						{
							t = 1;
						}
						// Logical, error and blank cells, and any unrecognised type, hit continue,
						// which moves to the next mapping and never calls FillFromCurrentRecord,
						// so those fields stay unset in the block.
						switch ((eCellValueType)t)
						{
							case eCellValueType.SmartXLS_NUMERIC:
								double dValue = m_book.getNumber(row, col);

								// The field name is compared in lower case, so mapping names match
								// regardless of case.
								switch (this.ImportFormat.ItemMappings[i].FieldName.ToLower())
								{
									case "upc":
									case "ordercode":
									case "suppliersku":
									case "casepack":
									case "packagesize":
									case "pricemult":
									
										// General format with default precision drops the fraction
										// part for whole numbers, so a code stored as 12345.0
										// becomes "12345" rather than "12,345.00".
										itemFieldValue = string.Format("{0:g0}", dValue);
										break;

									default:
										// Every other numeric field gets group separators and two
										// decimals in the current culture, for example 1234.5
										// becomes "1,234.50".
										itemFieldValue = string.Format("{0:n2}", dValue);
										break;
								}
								break;

							// Text cells are passed through as read, with no trimming here.
							case eCellValueType.SmartXLS_TEXT:
								itemFieldValue = m_book.getText(row, col);
								break;

							case eCellValueType.SmartXLS_LOGICAL: //skip

								continue;

							case eCellValueType.SmartXLS_ERROR: //skip

								continue;

							case eCellValueType.SmartXLS_BLANK: //skip

								continue;

							// Unknown cell types are reported per mapping with the sheet row
							// number (recIndex plus 1) and only written to the warning file.
							default:
								this.OnImportWarning(new ImportWarningEventArgs
								{
									Message = string.Format("Unsupported workbook type FieldName: {0} (Row={1})", this.ImportFormat.ItemMappings[i].FieldName, recIndex + 1),
									Task = ImportEventTask.Validate,
									Type = ImportWarningEventType.ValidationError,
									SendToFileOnly = true
								});
								continue;
						}


						// The mapping's Format string is handed to the block along with the raw
						// text, so any parsing of dates or numbers in text cells happens inside
						// the block.
						itemBlock.FillFromCurrentRecord(this.ImportFormat.ItemMappings[i].FieldName, itemFieldValue, this.ImportFormat.ItemMappings[i].Format);

					}


					// Validate must run before ValidationWarnings and ValidationErrors are read,
					// since the loops below report whatever it collected.
					var isValid = itemBlock.Validate();

					// Warnings are reported for every row, whether or not the block then passes
					// validation.
					foreach (string s in itemBlock.ValidationWarnings)
						this.OnImportWarning(new ImportWarningEventArgs
						{
							Message = string.Format("{0} (Row={1})", s, recIndex + 1),
							Task = ImportEventTask.Validate,
							Type = ImportWarningEventType.ValidationWarning,
							SendToFileOnly = true
						});

					// Only blocks that pass are kept; a failing block adds one to SkippedLineCount
					// and its errors are reported with the sheet row number.
					if (isValid)
					{
						parseInputResult.Items.Add(itemBlock);
						lineValidCount++;

					}
					else
					{
						parseInputResult.SkippedLineCount++;
						foreach (string s in itemBlock.ValidationErrors)
							this.OnImportWarning(new ImportWarningEventArgs
							{
								Message = string.Format("{0} (Row={1})", s, recIndex + 1),
								Task = ImportEventTask.Validate,
								Type = ImportWarningEventType.ValidationError,
								SendToFileOnly = true
							});
					}
				}

				// Same read, fill and validate pattern as the item block, but with its own numeric
				// formatting rules below.
				if (this.ImportFormat.HasCostChangeBlock)
				{
					string cscFieldValue = string.Empty;
					// Built from CostChangeOptions on every row, so options are shared across all
					// rows while the block itself is not.
					var cscBlock = new CostChangeBlock(this.ImportFormat.CostChangeOptions);

					for (int i = 0; i < this.ImportFormat.CostChangeMappings.Length; i++)
					{
						int row;
						int col;

						// get the row indicator and whether the field is in a fixed cell
						if (this.ImportFormat.CostChangeMappings[i].IsFixedCell)
						{
							row = this.ImportFormat.CostChangeMappings[i].Row - 1;
							col = this.ExcelColumnNameToNumber(this.ImportFormat.CostChangeMappings[i].Column);
						}
						else
						{
							row = recIndex;
							col = this.ExcelColumnNameToNumber(this.ImportFormat.CostChangeMappings[i].Column);
						}

						var t = m_book.getType(row, col);
						if (t < 0)
						{
							t = 1;
						}
						switch ((eCellValueType)t)
						{
							case eCellValueType.SmartXLS_NUMERIC:
								double dValue = m_book.getNumber(row, col);

								// Numeric cells are formatted per cost-change field before the
								// block sees them.
								switch (this.ImportFormat.CostChangeMappings[i].FieldName.ToLower())
								{
									// Excel stores dates as serial numbers; the value is converted
									// to a DateTime and rendered with the current culture's
									// default date and time format.
									case "effdate":
										cscFieldValue = WorkBook.ConvertNumberToDateTime(dValue).ToString();
										break;

									case "upc":
									case "sku":
									case "supplierid":
									case "casepack":
									case "packsize":
									case "ordercode":
										// Convert.ToInt64 rounds to the nearest whole number, with
										// halves going to the even neighbour, so 12345.6 becomes
										// "12346" and 2.5 becomes "2", printed without any
										// decimals.
										cscFieldValue = string.Format("{0:g}", Convert.ToInt64(dValue));
										break;

									// Costs keep their full precision, so 1.25 stays "1.25" rather
									// than being padded to two decimals.
									case "unitcost":
									case "casecost":
										cscFieldValue = string.Format("{0:g}", dValue);
										break;

									default:
										cscFieldValue = string.Format("{0:g}", dValue);
										break;
								}
								break;

							case eCellValueType.SmartXLS_TEXT:
								cscFieldValue = m_book.getText(row, col);
								break;

							case eCellValueType.SmartXLS_LOGICAL: //skip

								continue;

							case eCellValueType.SmartXLS_ERROR: //skip

								continue;

							case eCellValueType.SmartXLS_BLANK: //skip

								continue;

							default:
								this.OnImportWarning(new ImportWarningEventArgs
								{
									Message = string.Format("Unsupported workbook type FieldName: {0} (Row={1})", this.ImportFormat.CostChangeMappings[i].FieldName, recIndex + 1),
									Task = ImportEventTask.Validate,
									Type = ImportWarningEventType.ValidationError,
									SendToFileOnly = true
								});
								continue;
						}

						// Cells skipped by continue above never reach this call, so their fields
						// keep whatever the CostChangeBlock constructor set.
						cscBlock.FillFromCurrentRecord(this.ImportFormat.CostChangeMappings[i].FieldName, cscFieldValue, this.ImportFormat.CostChangeMappings[i].Format);

					}

					// The outcome decides between CostChanges and SkippedLineCount, and the errors
					// are reported only for the skipped case.
					var isValid = cscBlock.Validate();
					foreach (string s in cscBlock.ValidationWarnings)
						this.OnImportWarning(new ImportWarningEventArgs
						{
							Message = string.Format("{0} (Row={1})", s, recIndex + 1),
							Task = ImportEventTask.Validate,
							Type = ImportWarningEventType.ValidationWarning,
							SendToFileOnly = true
						});


					if (isValid)
					{
						parseInputResult.CostChanges.Add(cscBlock);
						lineValidCount++;
					}
					else
					{
						parseInputResult.SkippedLineCount++;
						foreach (string s in cscBlock.ValidationErrors)
							this.OnImportWarning(new ImportWarningEventArgs
							{
								Message = string.Format("{0} (Row={1})", s, recIndex + 1),
								Task = ImportEventTask.Validate,
								Type = ImportWarningEventType.ValidationError,
								SendToFileOnly = true
							});

					}
				}

				// Allowance rows follow the item pattern but treat start and end dates as Excel
				// serial dates.
				if (this.ImportFormat.HasAllowanceBlock)
				{
					string allowFieldValue = string.Empty;
					var allowanceBlock = new AllowanceBlock(this.ImportFormat.AllowanceOptions);

					for (int i = 0; i < this.ImportFormat.AllowanceMappings.Length; i++)
					{
						int row;
						int col;

						// get the row indicator and whether the field is in a fixed cell
						if (this.ImportFormat.AllowanceMappings[i].IsFixedCell)
						{
							row = this.ImportFormat.AllowanceMappings[i].Row - 1;
							col = this.ExcelColumnNameToNumber(this.ImportFormat.AllowanceMappings[i].Column);
						}
						else
						{
							row = recIndex;
							col = this.ExcelColumnNameToNumber(this.ImportFormat.AllowanceMappings[i].Column);
						}

						var t = m_book.getType(row, col);
						if (t < 0)
						{
							t = 1;
						}
						switch ((eCellValueType)t)
						{
							case eCellValueType.SmartXLS_NUMERIC:
								double dValue = m_book.getNumber(row, col);

								// Field names other than the listed date and code fields fall to
								// the two-decimal format.
								switch (this.ImportFormat.AllowanceMappings[i].FieldName.ToLower())
								{
									// Both allowance date fields use the same serial-to-DateTime
									// conversion as the cost-change effective date.
									case "startdate":
									case "enddate":
										allowFieldValue = WorkBook.ConvertNumberToDateTime(dValue).ToString();
										break;

									// Codes and identifiers use general format so whole numbers
									// print without separators or decimals.
									case "upc":
									case "supplierid":
									case "sku":
									case "ordercode":
										allowFieldValue = string.Format("{0:g0}", dValue);
										break;

									default:
										allowFieldValue = string.Format("{0:n2}", dValue);
										break;
								}
								break;

							case eCellValueType.SmartXLS_TEXT:
								allowFieldValue = m_book.getText(row, col);
								break;

							case eCellValueType.SmartXLS_LOGICAL: //skip

								continue;

							case eCellValueType.SmartXLS_ERROR: //skip

								continue;

							case eCellValueType.SmartXLS_BLANK: //skip

								continue;

							default:
								this.OnImportWarning(new ImportWarningEventArgs
								{
									Message = string.Format("Unsupported workbook type FieldName: {0} (Row={1})", this.ImportFormat.AllowanceMappings[i].FieldName, recIndex + 1),
									Task = ImportEventTask.Validate,
									Type = ImportWarningEventType.ValidationError,
									SendToFileOnly = true
								});
								continue;
						}

						allowanceBlock.FillFromCurrentRecord(this.ImportFormat.AllowanceMappings[i].FieldName, allowFieldValue, this.ImportFormat.AllowanceMappings[i].Format);

					}

					var isValid = allowanceBlock.Validate();
					foreach (string s in allowanceBlock.ValidationWarnings)
						this.OnImportWarning(new ImportWarningEventArgs
						{
							Message = string.Format("{0} (Row={1})", s, recIndex + 1),
							Task = ImportEventTask.Validate,
							Type = ImportWarningEventType.ValidationWarning,
							SendToFileOnly = true
						});

					if (isValid)
					{
						parseInputResult.Allowances.Add(allowanceBlock);
						lineValidCount++;
					}
					else
					{
						parseInputResult.SkippedLineCount++;
						foreach (string s in allowanceBlock.ValidationErrors)
							this.OnImportWarning(new ImportWarningEventArgs
							{
								Message = string.Format("{0} (Row={1})", s, recIndex + 1),
								Task = ImportEventTask.Validate,
								Type = ImportWarningEventType.ValidationError,
								SendToFileOnly = true
							});
					}

				}

				// Price batch rows use the same per-mapping read loop, with dates converted and
				// UPC and price multiple kept in general format.
				if (this.ImportFormat.HasPriceBatchBlock)
				{
					string pbFieldValue = string.Empty;
					var priceBatchBlock = new PriceBatchBlock(this.ImportFormat.PriceBatchOptions);

					for (int i = 0; i < this.ImportFormat.PriceBatchMappings.Length; i++)
					{
						int row;
						int col;

						// get the row indicator and whether the field is in a fixed cell
						if (this.ImportFormat.PriceBatchMappings[i].IsFixedCell)
						{
							row = this.ImportFormat.PriceBatchMappings[i].Row - 1;
							col = this.ExcelColumnNameToNumber(this.ImportFormat.PriceBatchMappings[i].Column);
						}
						else
						{
							row = recIndex;
							col = this.ExcelColumnNameToNumber(this.ImportFormat.PriceBatchMappings[i].Column);
						}

						var t = m_book.getType(row, col);
						if (t < 0)
						{
							t = 1;

						}
						switch ((eCellValueType)t)
						{
							case eCellValueType.SmartXLS_NUMERIC:
								double dValue = m_book.getNumber(row, col);

								// Start and end dates are converted from serial numbers; UPC and
								// price multiple use general format; everything else gets two
								// decimals.
								switch (this.ImportFormat.PriceBatchMappings[i].FieldName.ToLower())
								{
									case "startdate":
									case "enddate":
										pbFieldValue = WorkBook.ConvertNumberToDateTime(dValue).ToString();
										break;

									case "upc":
									case "pricemult":
										pbFieldValue = string.Format("{0:g0}", dValue);
										break;

									default:
										pbFieldValue = string.Format("{0:n2}", dValue);
										break;
								}
								break;

							case eCellValueType.SmartXLS_TEXT:
								pbFieldValue = m_book.getText(row, col);
								break;

							case eCellValueType.SmartXLS_LOGICAL: //skip

								continue;

							case eCellValueType.SmartXLS_ERROR: //skip

								continue;

							case eCellValueType.SmartXLS_BLANK: //skip

								continue;

							default:
								this.OnImportWarning(new ImportWarningEventArgs
								{
									Message = string.Format("Unsupported workbook type FieldName: {0} (Row={1})", this.ImportFormat.PriceBatchMappings[i].FieldName, recIndex + 1),
									Task = ImportEventTask.Validate,
									Type = ImportWarningEventType.ValidationError,
									SendToFileOnly = true
								});
								continue;
						}

						// Fields are filled in mapping order, so when two mappings share a field
						// name the later one is applied last.
						priceBatchBlock.FillFromCurrentRecord(this.ImportFormat.PriceBatchMappings[i].FieldName, pbFieldValue, this.ImportFormat.PriceBatchMappings[i].Format);

					}

					// Kept batches go to PriceBatches; failures add to SkippedLineCount and report
					// each error with the sheet row number.
					var isValid = priceBatchBlock.Validate();
					foreach (string s in priceBatchBlock.ValidationWarnings)
						this.OnImportWarning(new ImportWarningEventArgs
						{
							Message = string.Format("{0} (Row={1})", s, recIndex + 1),
							Task = ImportEventTask.Validate,
							Type = ImportWarningEventType.ValidationError,
							SendToFileOnly = true
						});

					if (isValid)
					{
						parseInputResult.PriceBatches.Add(priceBatchBlock);
						lineValidCount++;
					}
					else
					{
						parseInputResult.SkippedLineCount++;
						foreach (string s in priceBatchBlock.ValidationErrors)
							this.OnImportWarning(new ImportWarningEventArgs
							{
								Message = string.Format("{0} (Row={1})", s, recIndex + 1),
								Task = ImportEventTask.Validate,
								Type = ImportWarningEventType.ValidationError,
								SendToFileOnly = true
							});
					}
				}

				// Updates progress every 50 recordsread
				if (lineCount % 50 == 0)
					this.OnImportProgress(new ImportProgressEventArgs { Task = ImportEventTask.Parse, Message = string.Format("{0} lines read...", lineCount) });

			}

			// Totals are written only after the loop finishes, so an exception mid-sheet leaves
			// these counts unset on the discarded result.
			parseInputResult.ValidLineCount = lineValidCount;
			parseInputResult.TotalLineCount = lineCount;

			// This closing message is tagged with the Validate task, unlike the Parse-tagged
			// messages raised during the loop.
			this.OnImportProgress(new ImportProgressEventArgs { Task = ImportEventTask.Validate, Message = string.Format("{0} lines read", lineCount) });

			return parseInputResult;
		}
		#endregion

		/// <summary>
		/// Converts letter column names to the zero-based index the workbook API expects, for
		/// example "A" gives 0, "Z" gives 25 and "AB" gives 27.
		/// </summary>
		private int ExcelColumnNameToNumber(string columnName)
		{
			// A null or empty column throws before any cell is read, which aborts the whole
			// ParseInput call.
			if (string.IsNullOrEmpty(columnName)) throw new ArgumentNullException("columnName");

			// Upper-casing first makes "ab" and "AB" give the same index.
			char[] characters = columnName.ToUpperInvariant().ToCharArray();
			int sum = 0;
			for (int i = 0; i < characters.Length; i++)
			{
				// Base-26 accumulation with A=1 through Z=26: for "AB", sum goes 0*26+1=1, then
				// 1*26+2=28, and the final subtraction gives 27.
				sum *= 26;
				sum += (characters[i] - 'A' + 1);
			}

			return sum - 1;
		}

		/// <summary>
		/// Checks the options of each enabled block against the database through one shared adapter
		/// and forwards every warning through OnImportWarning. Only the item, cost-change,
		/// allowance and price-batch blocks are checked.
		/// </summary>
		public bool IsValidImportFormat()
		{
			// Each flag starts true, so a disabled block never fails the check.
			bool isValidOptions = true; ;
			bool isValidCSC = true; ;
			bool isValidAB = true; ;
			bool isValidPB = true;

			// The adapter is disposed when the block ends, after all enabled blocks have used it.
			using (DataAccessAdapter adapter = CydeRex.Shared.Biz.Utils.NewAdapter(ConnectionType.SqlServer))
			{
				// Every enabled block is checked even after an earlier one fails, so all warnings
				// reach the listeners in one pass.
				if (this.ImportFormat.HasItemBlock)
				{
					var result = this.ImportFormat.ItemOptions.IsValid(adapter);
					isValidOptions = result.IsValid;

					foreach (var wmsg in result.Warnings)
						this.OnImportWarning(wmsg);
				}

				if (this.ImportFormat.HasCostChangeBlock)
				{
					var result = this.ImportFormat.CostChangeOptions.IsValid(adapter);
					isValidCSC = result.IsValid;

					foreach (var wmsg in result.Warnings)
						this.OnImportWarning(wmsg);
				}

				if (this.ImportFormat.HasAllowanceBlock)
				{
					var result = this.ImportFormat.AllowanceOptions.IsValid(adapter);
					isValidAB = result.IsValid;

					foreach (var wmsg in result.Warnings)
						this.OnImportWarning(wmsg);
				}

				if (this.ImportFormat.HasPriceBatchBlock)
				{
					var result = this.ImportFormat.PriceBatchOptions.IsValid(adapter);
					isValidPB = result.IsValid;

					foreach (var wmsg in result.Warnings)
						this.OnImportWarning(wmsg);
				}
			}

			// The format is valid only when every enabled block's options are valid.
			return isValidOptions && isValidCSC && isValidAB && isValidPB;
		}

		/// <summary>
		/// Returns false regardless of state; the Excel parse loop is bounded by the sheet's last
		/// row instead.
		/// </summary>
		public bool IsEOF()
		{
			return false;
		}

		#region CountLinesInFile
		/// <summary>
		/// CountLinesInFile opens the workbook named in InputFileName to count the rows in the file
		/// </summary>
		/// <returns>int for the count of records in the file</returns>
		private int CountLinesInFile()
		{
			// Uses its own WorkBook instance, separate from the one passed to ParseInput, so
			// counting does not change that workbook's selected sheet.
			WorkBook m_book = new WorkBook();
			FileInfo excelFile = new FileInfo(this.InputFileName);
			// Same extension rule as ParseInput: only .xls uses the legacy reader.
			if (excelFile.Extension.ToUpper() == ".XLS")
				m_book.read(this.InputFileName);
			else
				m_book.readXLSX(this.InputFileName);

			// Returns LastRow of whatever sheet the freshly read workbook has selected, without
			// applying DefaultSheetIndex or RowStart.
			return m_book.LastRow;


		}
		#endregion
	}

	#region class ExcelImportFormat

	#region class hdr
	/// <summary>
	/// ExcelImportFormat models the format of the EXCEL import file
	/// </summary>
	#endregion
	public class ExcelImportFormat
	{
		#region public fields
		/// <summary>
		/// Workbook-level settings: the one-based data start row and sheet index that ParseInput
		/// uses to position itself.
		/// </summary>
		public ExcelOptions  ExcelOptions { get; set; }

		// ITEM --------------------------------------------------
		/// <summary>whether the input file includes item data</summary>
		public bool HasItemBlock { get; set; }
		/// <summary>options for items in this import file</summary>
		public ItemOptions ItemOptions { get; set; }
		/// <summary>element mappings to CydeRex shared fields</summary>
		public ExcelFieldMapping[] ItemMappings { get; set; }

		// COST CHANGE -------------------------------------------
		/// <summary>whether the input file includes cost change data</summary>
		public bool HasCostChangeBlock { get; set; }
		/// <summary>options for cost changes in this import file</summary>
		public CostChangeOptions CostChangeOptions { get; set; }
		/// <summary>element mappings to CydeRex shared fields</summary>
		public ExcelFieldMapping[] CostChangeMappings { get; set; }

		// ALLOWANCE ---------------------------------------------
		public bool HasAllowanceBlock { get; set; }
		public AllowanceOptions AllowanceOptions { get; set; }
		public ExcelFieldMapping[] AllowanceMappings { get; set; }

		// PRICE BATCH -------------------------------------------
		public bool HasPriceBatchBlock { get; set; }
		public PriceBatchOptions PriceBatchOptions { get; set; }
		public ExcelFieldMapping[] PriceBatchMappings { get; set; }

		/// <summary>
		/// The labor blocks are configured here, but ExcelImporter's parse and validation paths
		/// read only the item, cost-change, allowance and price-batch blocks.
		/// </summary>
		public bool HasLaborScheduleItemBlock { get; set; }
		public LaborScheduleItemOptions LaborScheduleItemOptions { get; set; }
		public ExcelFieldMapping[] LaborScheduleItemMappings { get; set; }

		public bool HasLaborClockItemBlock { get; set; }
		public LaborClockItemOptions LaborClockItemOptions { get; set; }
		public ExcelFieldMapping[] LaborClockItemMappings { get; set; }

		#endregion

		#region Constructors
		/// <summary>
		/// default constructor
		/// </summary>
		public ExcelImportFormat()
		{
			// Every options object is created up front, so none of them is null, but the mapping
			// arrays are left null; any block whose flag is set true needs its mappings assigned,
			// because ParseInput reads their Length.
			this.ExcelOptions = new ExcelOptions();

			this.HasItemBlock = false;
			this.ItemOptions = new ItemOptions();

			this.HasCostChangeBlock = false;
			this.CostChangeOptions = new CostChangeOptions();

			this.HasAllowanceBlock = false;
			this.AllowanceOptions = new AllowanceOptions();

			this.HasPriceBatchBlock = false;
			this.PriceBatchOptions = new PriceBatchOptions();

			this.HasLaborScheduleItemBlock = false;
			this.LaborScheduleItemOptions = new LaborScheduleItemOptions();

			this.HasLaborClockItemBlock = false;
			this.LaborClockItemOptions = new LaborClockItemOptions();
		}
		#endregion
	}
	#endregion

	#region class ExcelOptions

	#region class hdr
	/// <summary>
	/// ExcelOptions models the workbook options of the import file
	/// </summary>
	#endregion
	public class ExcelOptions
	{
		/// <summary>First data row in the workbook</summary>
		public int RowStart { get; set; }

		/// <summary>
		/// The workbook Index for the CydeRex Data
		/// </summary>
		public int DefaultSheetIndex { get; set; }

		public bool IgnoreNOFs { get; set; }
		
		/// <summary>
		/// default constructor
		/// </summary>
		public ExcelOptions()
		{
			// Both values are one-based, so these defaults start at the first row of the first
			// sheet; ParseInput subtracts 1 from each.
			this.RowStart = 1;
			this.DefaultSheetIndex = 1;
		}
	}
	#endregion

	#region class PriceBatchProcessorResult

	#region class hdr

	/// <summary>
	/// Class PriceBatchProcessorResult returned when the start processing is called
	/// </summary>
	#endregion
	public class PriceBatchProcessorResult
	{
		/// <summary>
		/// The counters start at zero and are not updated anywhere in this file.
		/// </summary>
		public int BatchesCreated { get; set; }
		public int ItemsAdded { get; set; }
		public int ItemsSkipped { get; set; }
		public int ItemsDeleted { get; set; }

		public List<string> Warnings { get; set; }
		public List<string> Errors { get; set; }

		public TimeSpan ElapsedTime { get; set; }
		public List<ImportWarningEventArgs> OutMsgs { get; set; }
		public List<string> Summary { get; set; }
		
		/// <summary>
		/// Every list is created here so callers can add entries without null checks, and
		/// ElapsedTime starts at zero.
		/// </summary>
		public PriceBatchProcessorResult()
		{
			this.Warnings = new List<string>();
			this.Errors = new List<string>();
			this.ElapsedTime = new TimeSpan();
			this.OutMsgs = new List<ImportWarningEventArgs>();
			this.Summary = new List<string>();
		}
	}

	#endregion

}
