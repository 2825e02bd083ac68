using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data;
using Serilog;

namespace CydeRex.Pos.Ibm4690
{
	/// <summary>
	/// Provides methods for retrieving TLD log files from an IBM-4690 POS system.
	/// </summary>
	public class Tlog
	{
		private string _fileName;
		private byte[] _rawData;
		private ArrayList _transactions = new ArrayList();
		private ArrayList _warningMessages = new ArrayList();
		private Hashtable _records = new Hashtable();
		private Hashtable _items = new Hashtable();
		private Hashtable _subDeptDistinctItems = new Hashtable(); // key: subdept;item, value: double
		private Hashtable _subDeptItemCount = new Hashtable(); // key: subdept, value: double
		private Hashtable _deptItemCount = new Hashtable(); // key: department, value: double
		private Hashtable _groupItemCount = new Hashtable(); // key: major grouping, value: double
		private double _storeItemCount  = 0; // store item count, value: double

		private Hashtable _subDeptSummaryRecs = new Hashtable();	// key: subdepartment, value: GroupSummary
		private Hashtable _deptSummaryRecs = new Hashtable();		// key: department, value:GroupSummary
		private Hashtable _majorGroupingSummaryRecs = new Hashtable(); // key: group, value: GroupSummary
		private GroupSummary _storeSummary = new GroupSummary();

		// accumulate distinct customer counts
		private Hashtable _subDeptCustomerCount = new Hashtable();	// key: subDept, value: int
		private Hashtable _deptCustomerCount = new Hashtable();		// key: dept, value: int
		private Hashtable _groupCustomerCount = new Hashtable();	// key: group, value: int
		private int _storeCustomerCount = 0;

		private Hashtable _subdeptDept = null;						// key: subDept, value: dept
		private Hashtable _itemSubdept = null;						// key: ItemCode, value: subDept
		private Hashtable _grouping = null;							// key: dept, value: group
		private Hashtable _deptDesc = null;							// key: dept, value: deptDesc
		private Hashtable _subdeptDesc = null;						// key: subDept, value: subDeptDesc
		private int _recordCount = 0;
		private int _headerCount = 0;
		private int _itemEntryCount = 0;
		private int _itemExtensionCount = 0;
		private Hashtable _departmentTimeSummary = new Hashtable();
		private Hashtable _itemDepartmentCounts = new Hashtable();

		private ArrayList _notOnFiles = new ArrayList();
		private ArrayList _offlineTransactions = new ArrayList();
		private short _storeNumber = 0;
		private Dictionary<int, string> _subdepartmentPluMap;
		private string _standaloneTransactionUpc;
		private short _standaloneTransactionDepartment;

		// list of string types that will not be added to the warning messages,
		// this is to accomodate data from stores who had unrecognized string types in their TLD data.
		private List<string> _suppressWarningStringTypes = new List<string>();

		public Tlog(string fileName)
		{
			_fileName = fileName;
			// Store number comes from the first four characters of the file name. If they are not
			// numeric it stays 0, and a name shorter than four characters throws.
			FileInfo fi = new FileInfo(fileName);
			bool parseResult = Int16.TryParse(fi.Name.Substring(0, 4), out _storeNumber);
		}

		public Tlog(string filename, short storeNumber)
		{
			_fileName = filename;
			_storeNumber = storeNumber;
		}

		#region properties

		public ArrayList WarningMessages { get { return _warningMessages; } }

		public string Filename { get { return _fileName; } }

		public Hashtable Records { get { return _records; } }

		public ArrayList Transactions { get { return _transactions; } }

		public int RecordCount { get { return _recordCount; } }

		public Hashtable Items { get { return _items; } }

		public int HeaderCount { get { return _headerCount; } }

		public int ItemEntryCount { get { return _itemEntryCount; } }

		public int ItemExtensionCount { get { return _itemExtensionCount; } }

		/// <summary>
		/// Get a hashtable of department numbers and their count of items sold,
		/// keyed by UPC|department.  This property is set during processing.
		/// </summary>
		public Hashtable ItemDepartmentCounts { get { return _itemDepartmentCounts; } }

		public Hashtable DepartmentTimePeriodSummaries { get { return _departmentTimeSummary; } }

		public ArrayList NotOnFiles { get { return _notOnFiles; } }

		public short StoreNumber
		{
			get { return _storeNumber; }
			set { _storeNumber = value; }
		}

		public Hashtable SubDepartmentItemCounts { get { return _subDeptItemCount; } }

		public Hashtable SubDepartmentCustomerCounts { get { return _subDeptCustomerCount; } }

		public Hashtable SubdeptDeptHashtable { set { _subdeptDept = value; } }

		public Hashtable ItemSubdeptHashtable { set { _itemSubdept = value; } }

		public Hashtable GroupingHashtable { set { _grouping = value; } }

		public Hashtable DepartmentItemCounts { get { return _deptItemCount; } }

		public Hashtable DepartmentCustomerCounts { get { return _deptCustomerCount; } }

		public Hashtable GroupItemCounts { get { return _groupItemCount; } }

		public Hashtable GroupCustomerCounts { get { return _groupCustomerCount; } }

		public int TotalStoreCustomerCount { get { return _storeCustomerCount; } }

		public double TotalStoreItemCount { get { return _storeItemCount; } }

		public ArrayList OfflineTransactions { get { return _offlineTransactions; } }

		public Hashtable SubdepartmentSummary { get { return _subDeptSummaryRecs; } }

		public Hashtable DepartmentSummary { get { return _deptSummaryRecs; } }

		public Hashtable MajorGroupingSummary { get { return _majorGroupingSummaryRecs; } }

		public GroupSummary StoreSummary { get { return _storeSummary; } }

		public Hashtable SubdepartmentDescriptions { set { _subdeptDesc = value; } }

		public Hashtable DepartmentDescriptions { set { _deptDesc = value; } }

		public Dictionary<int, string> SubdepartmentPluMap
		{
			get { return _subdepartmentPluMap; }
			set { _subdepartmentPluMap = value; }
		}

		public string StandaloneTransactionUpc
		{
			get { return _standaloneTransactionUpc; }
			set { _standaloneTransactionUpc = value; }
		}

		public short StandaloneTransactionDepartment
		{
			get { return _standaloneTransactionDepartment; }
			set { _standaloneTransactionDepartment = value; }
		}

		/// <summary>
		/// Pass true to this property only when the processing site does collect the deposit fees in total sales.
		/// Default is false.
		/// </summary>
		public bool IncludeDepositInSales { get; set; }

		/// <summary>
		/// Pass true to this property only when the processing site does collect the deposit fees in total sales.
		/// Default is false.
		/// </summary>
		public bool IncludeDepositReturnInSales { get; set; }

		/// <summary>
		/// Pass false to this property only when the processing site does NOT collect misc fees in total sales.
		/// Default is true.
		/// </summary>
		public bool IncludeMiscInSales { get; set; }

		/// <summary>
		/// Pass false to this property only when the processing site does NOT collect misc fees in total sales.
		/// Default is true.
		/// </summary>
		public bool IncludeMiscReturnInSales { get; set; }

		/// <summary>
		/// Pass false to this property only when the processing site does NOT collect store coupon values in total sales.
		/// Default is true.
		/// </summary>
		public bool IncludeStoreCouponInSales { get; set; }

		public List<string> SuppressWarningStringTypes { get { return _suppressWarningStringTypes; } }
		#endregion

		/// <summary>
		/// Main routine for loading a log file
		/// </summary>
		public void Load()
		{
			// The file is read whole with no sharing, so a writer holding it open makes Open
			// throw.
			FileStream fs = File.Open(_fileName, FileMode.Open, FileAccess.Read, FileShare.None);
			BinaryReader br = new BinaryReader(fs, Encoding.GetEncoding(1252));
			_rawData = br.ReadBytes((int)fs.Length);
			br.Close();
			fs.Close();
		}

		public void Parse()
		{
			HeaderString header = null;
			ItemEntryString itemEntry = null, prevItem = null, prevPrevItem = null;
			DataEntryString dataEntry = null;

			ArrayList logEntryStrings = new ArrayList();
			ArrayList logEntryDataStrings = new ArrayList();
			string msgText = "";
			// Working buffer for one record. It is cleared and refilled per record, so one record
			// must fit in 256 KB (262,144 bytes).
			byte [] entryBytes = new byte[256 * 1024];
			int index = 0; // byte iterator for entry string
			int offset = 0; // byte iterator
			while (offset < _rawData.Length)
			{
				Array.Clear(entryBytes, 0, entryBytes.Length);
				index = 0;
				bool validRecord = false;
				while (true)
				{
					if (offset == _rawData.Length)
						break;		// end of raw data stream
					// A record ends at the three bytes '"', CR, LF. The bounds checks keep a quote
					// near the end of the buffer from reading past it. A quote that is not
					// followed by CR LF is kept as data.
					if (_rawData[offset] == '"' && (offset + 1) < _rawData.Length && _rawData[offset + 1] == 0x0d
						&& (offset + 2) < _rawData.Length && _rawData[offset + 2] == 0x0a)    // end of current entry string
					{
						// valid record termination detected
						validRecord = true;
						break;
					}
					entryBytes[index] = _rawData[offset];
					++index;
					++offset;
				}
				// eat the quotes and carriage return lf
				offset += 3;
				// byte array representing current record
				byte [] ar = new byte[index - 1];
				// copy all of the record bytes except starting quote
				Array.Copy(entryBytes, 1, ar, 0, index - 1);
				_recordCount++;
				// Coupon and deposit linking only looks back within the same physical record. The
				// previous item and pending data entry are cleared for every new record.
				prevItem = null;
				prevPrevItem = null;
				dataEntry = null;

				// get string version of this record
				string lineOfData = System.Text.Encoding.GetEncoding(1252).GetString(ar);

				StringBuilder dumpSb = new StringBuilder();
				int count = 0;
				// for debugging, log the bytes of this record
				for (int i = 0; i < ar.Length; i++)
				{
					if (count == 16)
					{
						dumpSb.Append("\r\n");
						count = 0;
					}
					dumpSb.AppendFormat("{0:X2} ", ar[i]);
					count++;
				}
				if (validRecord == false)
				{
					Log.Warning(string.Format("Invalid record termination (record #{0}) \r\n{1}", RecordCount, dumpSb));
					continue;
				}
				if (ar.Length == 0)
				{
					LogDebugMessage(string.Format("Skipping 0-byte record (record #{0})", RecordCount));
					continue;
				}

				// get record type byte
				byte firstByte = ar[0];
				string firstByteStr = firstByte.ToString("X");
				bool dataRecordType = false;
				// A first byte of 0x99 formats as "99". These records are only kept as hex dumps
				// and are never split into fields.
				if (firstByteStr == "99") dataRecordType = true; // ROI records

				if (dataRecordType)
				{
					logEntryDataStrings.Add(dumpSb.ToString());
					continue;
				}

				logEntryStrings.Add(dumpSb.ToString());

				// split fields of data
				string[] dataFields = lineOfData.Split(new char[] { ',' });
				// ignore termination character, you should either have a string starting with quote,
				// or a carriage return + lf

				// iterate fields of record
				for (int i = 0; i < dataFields.Length; i++)
				{
					// TLD records are often string literals, so parse the code in the first byte of the record
					// codes:  ascii "HDR", "DAT",

					// decode the first packed-decimal-string to determine what type of record it is
					string recType = "";
					uint recordType = 0;
					string[] subStrings = dataFields[i].Split(new char[] { ':' });
					try
					{
						// The string type is packed decimal. A decode or parse failure skips only
						// this field, not the whole record.
						recType = TlogHelpers.DecodePackedDecimal2(subStrings[0]);
						recordType = uint.Parse(recType);
					}
					catch (Exception)
					{
						// not always an important problem
						LogDebugMessage(string.Format("Unknown record type:  Record #: {0:n0}; Data: {1}", RecordCount, dumpSb.ToString()));
						continue;
					}

					// jump forward using the record type code,
					// note that ascii data is NOT run through the text encoder, because it is known
					// that text encoder will alter normal ascii into unicode text.
					switch (recordType)
					{
						case 20:	// reason for txn suspended (state 10)

							CheckNotOnFile(subStrings);
							break;

						case 0:     // txn header record (ascii HDR)
							if (subStrings.Length < 15)
							{
								msgText = "header record skipped, wrong number of substrings";
								LogDebugMessage(msgText);
								break;
							}
							header = new HeaderString(subStrings);
							// RecordIndex is the position this header's raw bytes take in
							// _records. Keys run 0, 1, 2... in header order.
							header.RecordIndex = _records.Count;
							_records.Add(_records.Count, ar);
							// add the header entry to the transaction log table
							_transactions.Add(header);
							_headerCount++;
							break;

						case 1:     //  line item entry
							// Items attach to the most recent header. An item string before any
							// header has a null header, and the TransType check then throws.
							itemEntry = new ItemEntryString(subStrings, header);

							// some systems produce transtype 12 transactions.  Include these for now.
							if (header.TransType.Trim() != "00"
								&& header.TransType.Trim() != "12")
							{
								LogItemDebugMessage(itemEntry, string.Format("item with transtype {0}", header.TransType));
								continue; // ignore non-standard item line posts
							}

							if (itemEntry.ItemCode == null || itemEntry.ItemCode == "")
							{
								msgText = "Record detected with no item code: Assume PLU 01";
								LogItemDebugMessage(itemEntry, msgText);
								throw new Exception(msgText);
							}

							_itemEntryCount++;

                            // force refund sale type to be an items sold (returned),
                            // THEREFORE we need to ensure that all future processing
                            // on this record will not ignore this type of sale (by ignoring
                            // sale types with refund key pressed).
                            if (itemEntry.RefundKeyPressed
                                && itemEntry.SaleType != "0"
                                && itemEntry.SaleType != "2"
                                && itemEntry.SaleType != "5"
                                && itemEntry.SaleType != "3")
                            {
                                LogItemDebugMessage(itemEntry, "override SaleType to 2 because RefundKey pressed");
                                itemEntry.SaleType = "2";
                            }

							// SaleType's
							// 0 = item, 1 = deposit, 2=refund, 3= coupon multiplier,
							// 4= standard item returns, 5= item refund,
							// 6 = manufacturer coupon, 7 = standalone store coupon, 8 = item void with refund key pressed, 9 = deposit with refund

							switch (itemEntry.SaleType)
							{
								case "7":  // store coupon - attach to the item it discounts, when that item can be found
									ItemEntryString couponTarget = null;
									// a preceding data entry string with code 41 or 56 names the item the coupon belongs to
									if (dataEntry != null)
									{
										if (dataEntry.UserData2 == "41" || dataEntry.UserData2 == "56")
										{
											string targetItemCode = dataEntry.UserData3;
											foreach (object itemKey in header.Items.Keys)
											{
												ItemEntryString candidate = (ItemEntryString)header.Items[itemKey];
												if (candidate.ItemCode == targetItemCode)
												{
													couponTarget = candidate;
													break;
												}
											}
										}
									}
									// A data entry string names at most one coupon target. It is
									// consumed here whether or not a match was found.
									dataEntry = null;
									// otherwise use the previous item, unless it is a manufacturer coupon
									if (couponTarget == null && prevItem != null && prevItem.SaleType != "6")
										couponTarget = prevItem;

									// A coupon attaches only to a plain sale (0) or a refund-key
									// void (8). For any other target it is posted as a standalone
									// line.
									if (couponTarget != null && (couponTarget.SaleType == "0" || couponTarget.SaleType == "8"))
									{
										// attach the coupon to the item, as an item that WAS just rung up.
										switch (itemEntry.ItemCodeLookupMethod)
										{
											// Lookup methods 0-2 mean the coupon was keyed as an
											// item, so it becomes its own line and ends the
											// linking chain. Only method 3 attaches to the target.
											case "0":
											case "1":
											case "2":
												// item is an item
												itemEntry.SequenceId = header.Items.Count;
												header.Items.Add(header.Items.Count, itemEntry);
												prevItem = null;
												prevPrevItem = null;
												break;
											case "3":
												// item is a coupon
												itemEntry.SequenceId = couponTarget.Coupons.Count;
												couponTarget.Coupons.Add(couponTarget.Coupons.Count, itemEntry);
												break;
											default:
												string msg = String.Format("Unknown StoreCoupon ItemCodeLookupMethod Type: {0}", itemEntry.ItemCodeLookupMethod);
												// Any other lookup method stops parsing of the whole
												// log with an exception.
												throw new ApplicationException(msg);
										}
									}
									else
									{
										// no item to attach to, load it as a stand-alone item.
										itemEntry.SequenceId = header.Items.Count;
										header.Items.Add(header.Items.Count, itemEntry);
										prevItem = null;
										prevPrevItem = null;
									}
									break;
								case "1": // deposit entries
									// A deposit attaches to the previous item only when its lookup
									// method is 3. Otherwise it becomes its own line on the
									// transaction.
									if (prevItem != null && itemEntry.ItemCodeLookupMethod == "3")
									{
										// attach the deposit to the previous item, as an item that WAS just rung up.
										itemEntry.SequenceId = prevItem.Deposits.Count;
										prevItem.Deposits.Add(prevItem.Deposits.Count, itemEntry);
									}
									else
									{
										// this deposit is stand-alone (just rung up)
										itemEntry.SequenceId = header.Items.Count;
										header.Items.Add(header.Items.Count, itemEntry);
									}
									break;
								case "9": // deposit return entries
									if (prevItem != null && itemEntry.ItemCodeLookupMethod == "3")
									{
										// attach the deposit to the previous item, as an item that WAS just rung up.
										itemEntry.SequenceId = prevItem.Deposits.Count;
										prevItem.Deposits.Add(prevItem.Deposits.Count, itemEntry);
									}
									else
									{
										// this deposit is stand-alone (just rung up)
										itemEntry.SequenceId = header.Items.Count;
										header.Items.Add(header.Items.Count, itemEntry);
									}
									break;
								case "3":
									// coupon multipliers.
									itemEntry.SequenceId = header.Items.Count;
									header.Items.Add(header.Items.Count, itemEntry);
									// A coupon multiplier ends the chain, so a following deposit
									// or coupon cannot attach to the item before it.
									prevItem = null;
									break;

								case "0": // item
								case "2": // standard item return - returned items appended to sold item list - veracity review?
								case "4": // item refund with refund key pressed - sales level/excluded from plu inventory counts, record returned after
								case "5": // item refund with refund key pressed - sales level/excluded from plu inventory counts, record returned after
								case "6": // manufacturer coupon item
								case "8": // item void with refund key pressed -								
									itemEntry.SequenceId = header.Items.Count;
									header.Items.Add(header.Items.Count, itemEntry);
									// Only these sale types become a target that a following
									// deposit or store coupon can attach to.
									prevItem = itemEntry;
									break;
								default:
									// unknown sale type, leave a message in the log file
									msgText = string.Format("Unknown item SaleType: {0}", itemEntry.SaleType);
									LogItemDebugMessage(itemEntry, msgText);
                                    // An unknown sale type stops parsing of the whole log.
                                    throw new Exception(msgText);
							}
							// Item extension strings apply to the item entry read just before
							// them, whatever its sale type.
							prevPrevItem = itemEntry;
							_itemEntryCount++;
							break;

						case 2: // item extension string
							// IBM extend all items with weight measurement with an item extension string .
							ItemExtensionString iesExt = new ItemExtensionString(subStrings, prevPrevItem);
							_itemExtensionCount++;
							break;

						case 3: // Discount String
							break;

						case 4: // Surcharge String
							break;

						case 5: // Tender String
							TenderString tenderString = new TenderString(subStrings);

							break;

						case 6: // Transaction Totals String
							break;

						case 7: // Transaction Tax String
							break;

						case 8: // Transaction Tax Exemption String
							break;

						case 9: // Line Item Tax String
							break;

						case 10:    // Line Item Tax Exemption String
							break;

						case 11:    // Data Entry String
							// Held until the next store coupon (sale type 7) reads it, or until
							// the next record clears it.
							dataEntry = new DataEntryString(subStrings);
							// data codes 41 and 56 name the item that a following store coupon applies to

							break;

						case 12:    // EFT Tender String
							break;
						case 13:
							break;
						case 14:
							break;
						case 15:
							break;
						case 16:    // Change String
							break;

						case 17:    // Sys Error String
							break;

						case 21:    // reason txn suspended
							break;

						case 30:    // Eod Begin String
						case 31:
							break;

						case 98:    // Collection Record String - Begin and End Records
						case 9800:  // NCR seems to use this record instead of 0x98
							break;

						case 99:    // Resource Offline Indicator String
							break;
						default:

							// Types listed in SuppressWarningStringTypes are skipped silently.
							// Entries are matched as the decimal form of the type, for example
							// "22".
							if (SuppressWarningStringTypes.Contains(string.Format("{0:g0}", recordType)))
							   break;


							// itemEntry and header may still be null if no item or header has been
							// read yet. The null-conditional operators let the message be built
							// anyway.
							msgText = string.Format("Unknown String Type: {0}, Item:{1}, ExtPrice:{6}, TransNum:{2}, Time:{3}, Opr:{4}, Terminal:{5}",
								recordType, itemEntry?.ItemCode, header?.TransNum, header?.TransDateTime, header?.Opr, header?.Terminal, itemEntry?.ExtendedPrice);

							Log.Information(msgText);
							_warningMessages.Add(msgText);
							break;
					} // switch (recType)
				}
			}
		}


		/// <summary>
		/// Processes the parsed transactions, skipping any terminal:transaction pairs listed in ignorePairs,
		/// and accumulates item, customer and sales summaries.
		/// </summary>
		public void Process(List<string> ignorePairs = null)
		{
			foreach (HeaderString h in _transactions)
			{
				// check if we need to ignore a terminal:trans pair
				bool ignoreTrans = false;
				if (ignorePairs != null && ignorePairs.Count > 0)
				{
					foreach (string pair in ignorePairs)
					{
						// Each pair must be "terminal:transaction" with both parts numeric.
						// Int32.Parse throws on anything else, and also on a non-numeric header
						// terminal or transaction number.
						string[] tokens = pair.Split(':');
						int ignoreTerminal = Int32.Parse(tokens[0]);
						int ignoreTransNum = Int32.Parse(tokens[1]);
						int terminal = Int32.Parse(h.Terminal);
						int transNum = Int32.Parse(h.TransNum);
						// Numbers are compared as integers, so "0005:0123" matches terminal "5"
						// and transaction "123".
						if (ignoreTerminal == terminal && ignoreTransNum == transNum)
						{
							ignoreTrans = true;
							break;
						}
					}
				}

				if (ignoreTrans)
					Log.Information("ignore Terminal {0}, Trans {1}, GrossNegative:{2:n2}, GrossPositive:{3:n2}",
						new object[] { h.Terminal, h.TransNum, h.GrossNegative, h.GrossPositive });
				else
					ProcessHeader(h);
			}

			// now update results hashtables with item counts
			foreach (string key in _subDeptDistinctItems.Keys)
			{
				// The first five characters of a distinct-item key are the zero-padded
				// subdepartment. For example, key "00120049000006974" gives subdept 120.
				short subdept = Int16.Parse(key.ToString().Substring(0, 5));
				double itemQty = (double)_subDeptDistinctItems[key];
				double currentQty = 0;
				double newQty = 0;
				if (_subDeptItemCount.ContainsKey(subdept))
				{
					// already have item count for this subdept
					// update the count with the new count
					currentQty = (double)_subDeptItemCount[subdept];
					newQty = currentQty + itemQty;
					_subDeptItemCount[subdept] = newQty;
				}
				else
				{
					// first count for this subDept, create new entry
					_subDeptItemCount.Add(subdept, itemQty);
				}
				// The subdepartment item count is already recorded before this check. An unmapped
				// subdepartment therefore still adds to the store total but not to department or
				// group.
				if (_subdeptDept != null)
				{
					if (!_subdeptDept.ContainsKey(subdept))
					{
						// we must ignore this subdept as is does not exist
						// in POS->MSE mapping tables.
						string msg = string.Format("Unknown POS subdepartment {0}", subdept);
						_warningMessages.Add(msg);
						continue;
					}

					// The value must be boxed as short. Any other type throws InvalidCastException
					// on unboxing.
					short dept = (short)_subdeptDept[subdept];
					// add to department count
					if (_deptItemCount.ContainsKey(dept))
					{
						// already have item count for this department
						// update the count with the new count
						currentQty = (double)_deptItemCount[dept];
						newQty = currentQty + itemQty;
						_deptItemCount[dept] = newQty;
					}
					else
					{
						// first count for this department, create new entry
						_deptItemCount.Add(dept, itemQty);
					}

					// add to group
					if (_grouping != null && _grouping.ContainsKey(dept))
					{
						string group = (string)_grouping[dept];
						// add to group count
						if (_groupItemCount.ContainsKey(group))
						{
							// already have item count for this department
							// update the count with the new count
							currentQty = (double)_groupItemCount[group];
							newQty = currentQty + itemQty;
							_groupItemCount[group] = newQty;
						}
						else
						{
							// first count for this group, create new entry
							_groupItemCount.Add(group, itemQty);
						}
					}
				}
			}

			// now calculate total store items
			foreach (short k in _subDeptItemCount.Keys)
			{
				double q = (double)_subDeptItemCount[k];
				_storeItemCount += q;
			}

			// update group summary objects with counts
			// so that we don't have to post-process the group summaries
			// (e.g. DeptGroupSummaryReport needs this).
			UpdateGroupSummaryRecsWithCounts();
		}
		#region processing sub-routines

		// processes the items of one transaction and updates the distinct item and customer counts
		private void ProcessHeader(HeaderString header)
		{
			Hashtable departmentKeys = new Hashtable();
			Hashtable subdeptKeys = new Hashtable();
			Hashtable groupKeys = new Hashtable();
			string key = "";
			int count;
			foreach (ItemEntryString item in header.Items.Values)
			{
				// check for unknown subdept
				if (_subdeptDept != null && !_subdeptDept.ContainsKey(item.Department))
					LogItemDebugMessage(item, string.Format("Invalid department: '{0}'", item.Department));

				ProcessItem(item);

				// use sale types (0 = item, 2 = refund, 4= item with no department assignment, 5= refund with no department assign, 8=item void):
				if (item.SaleType == "0" || item.SaleType == "2" || item.SaleType == "4" || item.SaleType == "5" || item.SaleType == "8")
				{
					// Sign rule for 0 and 4: refund alone or cancel alone gives -1, and both or
					// neither gives +1. For 2 and 5 the sign is -1 unless cancel is pressed. Sale
					// type 8 is always -1.
					int sign = +1;
					switch (item.SaleType)
					{
						case "0": // store item sale
							sign = (item.RefundKeyPressed && !item.CancelKeyPressed) ? -1 : +1;
							if (item.CancelKeyPressed && !item.RefundKeyPressed) sign = -1;
							break;
						case "2": // item refund with refund key pressed
							if (item.CancelKeyPressed)
							{
								if (item.StoreCouponKeyPressed && item.DepositKeyPressed)
									sign = +1;
							}
							else
								sign = -1;
							break;
						case "4": // std returns w/ deliver track enabled
							sign = (item.RefundKeyPressed && !item.CancelKeyPressed) ? -1 : +1;
							if (item.CancelKeyPressed && !item.RefundKeyPressed) sign = -1;
							break;
						case "5": // item refund with refund key pressed
							if (item.CancelKeyPressed)
							{
								if (item.StoreCouponKeyPressed && item.DepositKeyPressed)
									sign = +1;
							}
							else
								sign = -1;
							break;
						case "8": // item void with refund key
							sign = -1;
							break;
						default:
							break;
					}

					double qty = 0;
					if (!item.WeightItem)
					{
						// Example: 3 units refunded give -3. A weighed item refunded gives -1,
						// whatever its weight.
						qty = ((double)item.Quantity) * sign;
					}
					else
						qty = sign;
					// Key is the zero-padded subdepartment plus the item code, for example 120 and
					// "49000006974" give "0012049000006974". Process relies on this padding.
					key = item.Department.ToString("00000") + item.ItemCode;
					if (!_subDeptDistinctItems.ContainsKey(key))
					{
						_subDeptDistinctItems.Add(key, qty);
					}
					else
					{
						double iq = (double)_subDeptDistinctItems[key];
						_subDeptDistinctItems[key] = (iq + qty);
					}
				}

                // Coupons (sale types 6 and 7) do not mark a department as touched, so a
                // coupon-only transaction adds no customer.
                if (item.SaleType == "0" || item.SaleType == "1"
                    || item.SaleType == "2" || item.SaleType == "3"
                    || item.SaleType == "4" || item.SaleType == "5"
                    || item.SaleType == "8" || item.SaleType == "9")
                {
                    // coupons (sale types 6 and 7) do not count towards the departments of the transaction
                    key = item.Department.ToString("00000");
                    if (!departmentKeys.ContainsKey(key))
                        departmentKeys.Add(key, key);
                }
			}

			// now record the number of distinct departments in this transaction for UPT counts
			count = 0;
			// Each subdepartment is counted once per transaction, however many items of it were
			// rung.
			foreach (string k in departmentKeys.Keys)
			{
				short dept = short.Parse(k.ToString());
				if (_subDeptCustomerCount.ContainsKey(dept))
				{
					// we have already seen this department prior to THIS transaction,
					// but we have determined that this transaction contains this dept
					// so, update the existing count
					count = (int)_subDeptCustomerCount[dept];
					// increment for this one transaction
					count++;
					// update value
					_subDeptCustomerCount[dept] = count;
				}
				else
				{
					// new department UPT count
					_subDeptCustomerCount.Add(dept, 1);
				}

				if (_subdeptDept != null)
				{
					if (!_subdeptDept.ContainsKey(dept))
					{
						Log.Warning(string.Format("Can't find department for subdept '{0:g0}'", dept));
						Log.Warning(string.Format("TransNum: {0}, Date/Time:{1}, TransType:{2}, Terminal:{3}, Opr:{4}",
							header.TransNum, header.TransDateTime, header.TransType, header.Terminal, header.Opr));
						// The subdepartment count above is already incremented, but this
						// transaction adds nothing to department or group.
						continue;
					}
					short d = (short)_subdeptDept[dept];
					if (!subdeptKeys.ContainsKey(d))
						subdeptKeys.Add(d, d);
				}
			}

			// count the number of distinct dept count within a transaction
			foreach (short key2 in subdeptKeys.Keys)
			{
				short deptKey = key2;
				if (_deptCustomerCount.ContainsKey(deptKey))
				{
					// we have already seen this department prior to THIS transaction,
					// but we have determined that this transaction contains this dept
					// so, update the existing count
					count = (int)_deptCustomerCount[deptKey];
					// increment for this one transaction
					count++;
					// update value
					_deptCustomerCount[deptKey] = count;
				}
				else
				{
					// new department UPT count
					_deptCustomerCount.Add(deptKey, 1);
				}

				// populate the group customer counts
				if (_grouping != null && _grouping.ContainsKey(deptKey))
				{
					string g = (string)_grouping[deptKey];
					if (!groupKeys.ContainsKey(g))
						groupKeys.Add(g, g);
				}
			}

			// count the number of distinct group count within a transaction
			foreach (string key2 in groupKeys.Keys)
			{
				if (_groupCustomerCount.ContainsKey(key2))
				{
					// we have already seen this group prior to THIS transaction,
					// but we have determined that this transaction contains this group
					// so, update the existing count
					count = (int)_groupCustomerCount[key2];
					// increment for this one transaction
					count++;
					// update value
					_groupCustomerCount[key2] = count;
				}
				else
				{
					// new department UPT count
					_groupCustomerCount.Add(key2, 1);
				}
			}

			// add to store count, if the department count is not empty
			if (departmentKeys.Count > 0)
				_storeCustomerCount++;
		}

		/// <summary>
		/// Take a single item record from the the transaction
		/// </summary>
		/// <param name="item">An item entry string returned from the POS.</param>
		private void ProcessItem(ItemEntryString item)
		{
			TlogItemSummary tis = null;
			decimal earnedSales = 0m; // this gets updated for various sale types

			// retrieves and updates a TlogItemSummary object in the _items hashtable
			tis = GetTlogItemSummary(item);

			UpdateItemDepartmentCounts(item.ItemCode, item.Department);

			// SaleType's
			// 0 = item, 1 = deposit, 2=refund, 3= coupon, 4= standard item returns, 5= item refund 4 to 4690, 6 = manufacturer coupon,
			// 7 = standalone store coupon, 8 = item void with refund key pressed, 9 = deposit return with refund key pressed

			switch (item.SaleType)
			{
				case "0": // item sale
				case "1": // deposits
				case "4": // std. returns to 4690

					// if re-rung, decrement total sales and quantity
					if (!item.RefundKeyPressed && !item.CancelKeyPressed)
					{
						tis.SalesQuantity += item.Quantity;
						tis.SalesDollars += item.ExtendedPrice;
						earnedSales = item.ExtendedPrice;
					}
					else if (item.RefundKeyPressed && !item.CancelKeyPressed)
					{
						tis.SalesQuantity -= item.Quantity;
						tis.SalesDollars -= item.ExtendedPrice;
						earnedSales = item.ExtendedPrice * -1;
					}
					else if (item.RefundKeyPressed && item.CancelKeyPressed)
					{
						tis.SalesQuantity += item.Quantity;
						tis.SalesDollars += item.ExtendedPrice;
						earnedSales = item.ExtendedPrice;
					}
					else if (!item.RefundKeyPressed && item.CancelKeyPressed)
					{
						tis.SalesQuantity -= item.Quantity;
						tis.SalesDollars -= item.ExtendedPrice;
						earnedSales = item.ExtendedPrice * -1;
					}
					else
					{
						LogItemDebugMessage(item, "unknown refund/cancel combination");
						throw new Exception("unknown refund/cancel combination");
					}
					break;

				case "2": // item refund return with refund key pressed
					// Store-coupon plus deposit keys on a refund are treated as a sale. This is
					// checked before the cancel key.
					if (item.StoreCouponKeyPressed && item.DepositKeyPressed)
					{
						tis.SalesQuantity += item.Quantity;
						tis.SalesDollars += item.ExtendedPrice;
						earnedSales = item.ExtendedPrice;
					}
					else if (!item.CancelKeyPressed)
					{
						tis.SalesQuantity -= item.Quantity;
						tis.SalesDollars -= item.ExtendedPrice;
						earnedSales = item.ExtendedPrice * -1;
					}
					else if (item.CancelKeyPressed)
					{
						tis.SalesQuantity += item.Quantity;
						tis.SalesDollars += item.ExtendedPrice;
						earnedSales = item.ExtendedPrice;
					}
					else
					{
						LogItemDebugMessage(item, "unknown refund/cancel combination");
						throw new Exception("unknown refund/cancel combination");
					}
					break;

				case "8": // item void with refund key pressed
					tis.SalesQuantity -= item.Quantity;
					tis.SalesDollars -= item.ExtendedPrice;
					earnedSales = item.ExtendedPrice * -1;
					break;
				// Returns and deposit returns always subtract, whatever keys were pressed.
				case "5": // general returns  (ROI plays no role in what type of item is returned)
				case "9": // deposit returns with refund key pressed -
					// items must count as well,
					// (some items are sold through department 30, and returned through department 30 for example,
					// and that item just gets inventory subtracted...)
					tis.SalesQuantity -= item.Quantity;
					tis.SalesDollars -= item.ExtendedPrice;
					earnedSales = item.ExtendedPrice * -1;
					break;

				case "3": // coupon multiplier

					if (item.CancelKeyPressed == false)
					{
						if (item.StoreCouponKeyPressed && item.DepositKeyPressed)
						{
							tis.SalesQuantity += item.Quantity;
							tis.SalesDollars += item.ExtendedPrice;
							earnedSales = item.ExtendedPrice;
						}
						else
						{
							tis.SalesQuantity -= item.Quantity;
							tis.SalesDollars -= item.ExtendedPrice;
							earnedSales = item.ExtendedPrice * -1;
						}
					}
					else
					{
						tis.SalesQuantity += item.Quantity;
						tis.SalesDollars += item.ExtendedPrice;
						earnedSales = item.ExtendedPrice;
					}
					break;

				case "7": // store coupon - stand-alone
					TrackCouponSales(item);
					break;
				case "6": // manufacturer coupon with UPC
					// Manufacturer coupons rung with the coupon key post nothing here.
					if (item.ManufacturerCouponKeyPressed == true)
					{
						// ignore this
						break;
					}
					TrackCouponSales(item);
					break;
				default:
					// exception SERIOUS PROBLEM!
					throw new Exception(string.Format("Unrecognized Item SaleType: {0} [ItemCode:{3}, TransNum:{1}, Terminal:{2}",
						item.SaleType, item.Parent.TransNum, item.Parent.Terminal, item.ItemCode));
			} // switch (itemEntry.SaleType)

			// iterate any linked mfg coupons
			foreach (ItemEntryString couponItem in item.Coupons.Values)
			{
				// Coupon movement we always like to track, though we don't include coupon value off of them unless we say so.
				TrackCouponMovementLinked(couponItem, item);
				if (IncludeStoreCouponInSales == false)
				{
					// some stores don't want store coupon values in the item level summary
					LogItemWarning(couponItem, "store coupons not included in sales (movement tracked)");
					continue;
				}

				// The coupon sign follows the item it discounts. A coupon on a sale lowers sales,
				// and a voided coupon or a coupon on a refunded item gives the value back.
				switch (item.SaleType)
				{
					case "0": // item sale

						if (couponItem.CancelKeyPressed)
						{
							// item sale with attached coupon, then that coupon is voided
							tis.SalesDollars += couponItem.ExtendedPrice;
							earnedSales += couponItem.ExtendedPrice;
						}
						else if (!item.RefundKeyPressed && !item.CancelKeyPressed)
						{
							tis.SalesDollars -= couponItem.ExtendedPrice;
							earnedSales -= couponItem.ExtendedPrice;
						}
						else
						{
							tis.SalesDollars += couponItem.ExtendedPrice;
							earnedSales += couponItem.ExtendedPrice;
						}
						break;

					case "2": // item refund (with refund key pressed)
						tis.SalesDollars += couponItem.ExtendedPrice;
						earnedSales += couponItem.ExtendedPrice;
						break;
					case "3": // coupon multiplier
						tis.SalesDollars -= couponItem.ExtendedPrice;
						earnedSales -= couponItem.ExtendedPrice;
						break;
					case "4": // std returns w/ deliver track enabled

						if (item.RefundKeyPressed)
						{
							tis.SalesDollars += couponItem.ExtendedPrice;
							earnedSales += couponItem.ExtendedPrice;
						}
						else
						{
							if (item.CancelKeyPressed)
							{
								tis.SalesDollars += couponItem.ExtendedPrice;
								earnedSales += couponItem.ExtendedPrice;
							}
							else
							{
								tis.SalesDollars -= couponItem.ExtendedPrice;
								earnedSales -= couponItem.ExtendedPrice;
							}
						}
						break;
					case "8": // void item with refund key pressed
						if (item.CancelKeyPressed && couponItem.CancelKeyPressed)
						{
							// item void with refund key pressed, a sale item's coupon with cancel key pressed,
							// give back the value of the coupon
							tis.SalesDollars += couponItem.ExtendedPrice;
							earnedSales += couponItem.ExtendedPrice;
						}
						else if (item.CancelKeyPressed)
						{
							// item void with refund key pressed, coupon not voided
							tis.SalesDollars -= couponItem.ExtendedPrice;
							earnedSales -= couponItem.ExtendedPrice;
						}
						else if (couponItem.CancelKeyPressed)
						{
							// coupon voided, item not voided
							tis.SalesDollars += couponItem.ExtendedPrice;
							earnedSales += couponItem.ExtendedPrice;
						}
						else
						{
							// item void, coupon not void, subtract coupon value
							tis.SalesDollars -= couponItem.ExtendedPrice;
							earnedSales -= couponItem.ExtendedPrice;
						}
						break;
					default:
						// A coupon attached to any other item sale type stops processing with an
						// exception.
						throw new Exception(string.Format("Unrecognized Coupon for Item SaleType:{0} [ItemCode:{3}, Coupon:{4}, TransNum:{1}, Terminal:{2}",
							item.SaleType, item.Parent.TransNum, item.Parent.Terminal, item.ItemCode, couponItem.ItemCode));
				}
			}

			// iterate any deposits
			foreach (ItemEntryString depositItem in item.Deposits.Values)
			{
				UpdateItemDepartmentCounts(depositItem.ItemCode, depositItem.Department);
				TlogItemSummary depositTis = GetTlogItemSummary(depositItem);
				decimal depositSales = 0;
				// A deposit follows the sign of its item: added on a sale (0) and subtracted on a
				// refund (2) or void (8). Any other type is logged and skipped.
				switch (item.SaleType)
				{
					case "0": // item sale
						depositSales = depositItem.ExtendedPrice;
						depositTis.SalesDollars += depositItem.ExtendedPrice;
						depositTis.SalesQuantity += depositItem.Quantity;
						break;
					case "2": // item refund with refund key pressed
						depositSales = depositItem.ExtendedPrice * -1;
						depositTis.SalesDollars -= depositItem.ExtendedPrice;
						depositTis.SalesQuantity -= depositItem.Quantity;
						break;
					case "8": // void item with refund key pressed
						depositSales = depositItem.ExtendedPrice * -1;
						depositTis.SalesDollars -= depositItem.ExtendedPrice;
						depositTis.SalesQuantity -= depositItem.Quantity;
						break;
					default:
						string msg = string.Format("Unrecognized Deposit {4} attached to Item, SaleType:{0} [ItemCode:{3}, TransNum:{1}, Terminal:{2}",
							item.SaleType, item.Parent.TransNum, item.Parent.Terminal, item.ItemCode, depositItem.ItemCode);
						LogItemDebugMessage(item, msg);
						_warningMessages.Add(msg);
						continue;
				}

				// manage what to do with sales of deposits..
				if ((item.SaleType == "0" && IncludeDepositInSales == true)
					|| (item.SaleType == "2" && IncludeDepositReturnInSales == true)
					|| (item.SaleType == "8" && IncludeDepositReturnInSales == true)) // deposit void
				{
					UpdateSubdepartmentSummaryForSales(item.Department, depositSales);
					UpdateDepartmentSummaryForSales(item.Department, depositSales);
					if (_subdeptDept != null && _subdeptDept.ContainsKey(item.Department))
						UpdateMajorGroupingSummaryForSales((short)_subdeptDept[item.Department], depositSales);
					UpdateStoreSummaryForSales(depositSales);
				}
			}//foreach (ItemEntryString depositItem in item.Deposits.Values)

			// A line that nets to zero dollars and zero quantity is dropped from the daily item
			// table, for example a sale followed by its void.
			if (tis.SalesDollars == 0 && tis.SalesQuantity == 0)
			{
				// remove redundant item in the items table
				object tisKey = item.Parent.TransDateTime.ToString("yyMMdd") + "." + item.ItemCode;
				_items.Remove(tisKey);
			}
			// taxes are NOT passed onto the summary records here.


			// update department totals
			if (_grouping != null && _subdeptDept.ContainsKey(item.Department))
			{
				short dept = item.Department;
				short subdept = (short)_subdeptDept[item.Department];
				if (!_grouping.ContainsKey(subdept))
					// ignore unknown depts
					return;

				// get whether or not to count sub-dept/dept/mjr group:
				bool includeNow = true;
				if (item.SaleType == "1" && IncludeDepositInSales == false)
					includeNow = false;
				if (item.SaleType == "3" && IncludeDepositReturnInSales == false)
					includeNow = false;
				if (item.SaleType == "4" && IncludeMiscInSales == false)
					includeNow = false;
				if (item.SaleType == "5" && IncludeMiscReturnInSales == false)
					includeNow = false;
				if (item.SaleType == "7" && IncludeStoreCouponInSales == false)
					includeNow = false;
				if (item.SaleType == "9" && IncludeDepositReturnInSales == false)
					includeNow = false;
				if (includeNow)
				{
					UpdateSubdepartmentSummaryForSales(dept, earnedSales);
					UpdateDepartmentSummaryForSales(dept, earnedSales);
					UpdateMajorGroupingSummaryForSales(subdept, earnedSales);
					UpdateStoreSummaryForSales(earnedSales);
					UpdateDepartmentTimeSummary(item.Department, _storeNumber, item.Parent.TransDateTime, earnedSales);
				}
			}
		}

		/// <summary>
		/// Read the object that determines whether or not a not-found-record message type
		/// concerns an item not on file, then create an object with the data to track
		/// those events.
		/// </summary>
		/// <param name="substrings"></param>
		private void CheckNotOnFile(string[] substrings)
		{
			StringBuilder sbRecord = null;

			// Nine sub-fields, indexes 0 to 8, are read below.
			if (substrings.Length < 9)
				return;

			byte[] ar;

			char[] dList = new char[substrings[4].Length];
			dList = substrings[4].ToCharArray();

			// dList [1] == 8 marks the item not on file string
			if (dList[1] != 8)
				return; // we don't care about failed coupon arrivals

			// get upc
			ar = System.Text.Encoding.GetEncoding(1252).GetBytes(substrings[6]);
			sbRecord = new StringBuilder();
			// The first and last bytes are dropped and each byte in between is written as hex
			// digits, so packed digits read back as decimal text.
			for (int count = 1; count < ar.Length - 1; count++)
				sbRecord.Append(ar[count].ToString("X"));
			if (sbRecord.Length == 0)
				return;

			string itemCode = "";
			// A leading non-digit nibble, such as a sign or filler, is dropped.
			if (!char.IsNumber(sbRecord[0]))
				itemCode = sbRecord.ToString(1, sbRecord.Length - 1);
			else
				itemCode = sbRecord.ToString();

			// segmentation -- ignore generic coupon doubler
			if (itemCode.Length > 2 && itemCode.Substring(0, 3) == "005")
				return;

			// ignore 099 codes in em upc column
			if (itemCode.Length > 2 && itemCode.Substring(0, 3) == "099")
				return;

			string recordType_dec = TlogHelpers.DecodePackedDecimal2(substrings[0]);			// eg. 20
			string field1_dec = TlogHelpers.DecodePackedDecimal2(substrings[1]);				// eg. 1315815E
			string field2_dec = TlogHelpers.DecodePackedDecimal2(substrings[2]);				// eg. 01
			string dateTime_dec = TlogHelpers.DecodePackedDecimal2(substrings[3]); ;				// Actual date + Time
			string itemCodeMethod_dec = TlogHelpers.DecodePackedDecimal2(substrings[4]);		// eg. 18
			string field5_dec = TlogHelpers.DecodePackedDecimal2(substrings[5]);				// eg. 120F
			string upc_dec = TlogHelpers.DecodePackedDecimal2(substrings[6]);					// eg. 049000006974
			string terminalNum_dec = TlogHelpers.DecodePackedDecimal2(substrings[7]);			// eg. 0005
			string transNum_dec = TlogHelpers.DecodePackedDecimal2(substrings[8]);

			// the terminal is packed decimal string
			ar = System.Text.Encoding.GetEncoding(1252).GetBytes(substrings[1]);
			sbRecord = new StringBuilder();
			// lose the first byte, because it is decimal indicator, and lose last byte because it is '^'
			for (int count = 1; count < ar.Length - 1; count++)
				sbRecord.Append(ar[count].ToString("X"));

			// decode terminal
			string terminal = "";
			if (!char.IsNumber(sbRecord[0]))
				terminal = sbRecord.ToString(1, sbRecord.Length - 1);
			else
				terminal = sbRecord.ToString();

			// get department
			ar = System.Text.Encoding.GetEncoding(1252).GetBytes(substrings[5]);
			sbRecord = new StringBuilder();
			// lose the first byte, because it is decimal indicator, and lose last byte because it is '^'
			for (int count = 1; count < ar.Length - 1; count++)
				sbRecord.Append(ar[count].ToString("X"));

			// decode department
			string dept = "";
			// Fewer than four bytes means no department digits, so "0000" is used.
			if (ar.Length < 4)
			{
				dept = "0000";
			}
			else
			{
				if (!char.IsNumber(sbRecord[0]))
					dept = sbRecord.ToString(1, sbRecord.Length - 1);
				else
					dept = sbRecord.ToString();
			}

			// get the date/time
			ar = System.Text.Encoding.GetEncoding(1252).GetBytes(substrings[3]);
			// date time
			// 20 - sundry byte
			// xx - year
			// month, day,
			// hours, then minutes, then seconds
			string dt = "20" + string.Format("{0:X2}", ar[1]); // year
			int year = int.Parse(dt);
			int mo = int.Parse(ar[2].ToString("X"));
			int day = int.Parse(ar[3].ToString("X"));
			int hour = int.Parse(ar[4].ToString("X"));
			int minute = int.Parse(ar[5].ToString("X"));
			int sec = int.Parse(ar[6].ToString("X"));
			DateTime exceptionTimeStamp = new DateTime(year, mo, day, hour, minute, sec);


			NotOnFileException ex = new NotOnFileException();
			ex.ItemCode = itemCode;
			ex.Terminal = int.Parse(terminal);
			ex.Operator = int.Parse(dept);
			ex.ExceptionTimestamp = exceptionTimeStamp;
			_notOnFiles.Add(ex);
		}

		/// <summary>
		/// Posts a standalone or department coupon to the item summaries. Movement always counts,
		/// and dollars count only when IncludeStoreCouponInSales is set.
		/// </summary>
		public void TrackCouponSales(ItemEntryString coupon)
		{
			// pounds is extension, or item main string pound variable, use whichever one is being used:
			decimal pounds = 0;
			// Weighed or enlarged-quantity coupons count as one unit, not as the recorded weight
			// or quantity.
			if (coupon.SaleType == "7" && coupon.WeightItem == true && coupon.Extension != null && (coupon.Extension.WeightFromScale || coupon.Extension.WeightKeyed))
			{
				// this rare (weighed) coupon is scanned into a weight reader
				pounds = 1;
			}
			else if (coupon.Extension != null && coupon.Extension.CouponEnlargedQuantity == true)
			{
				pounds = 1;
			}
			else
			{
				pounds = coupon.Quantity;
			}

			// a coupon reduces sales dollars and adds movement;
			// a cancelled, refunded or deposit coupon reverses both
			int dollarSign = -1, quantitySign = 1;
			// Any of cancel, refund or deposit reverses the coupon: dollars go back up and
			// movement goes down.
			if (coupon.CancelKeyPressed || coupon.RefundKeyPressed || coupon.DepositKeyPressed)
			{
				dollarSign = 1;
				quantitySign = -1;
			}

			// manufacturer coupons and coupons created by a multiplier are posted to the PLU of their department
			TlogItemSummary discount = null;
			if (coupon.ManufacturerCouponKeyPressed)
				discount = GetTlogItemSummaryByDept(coupon);
			else if (coupon.StoreCouponCreatedByCouponMultiplier == false)
				discount = GetTlogItemSummary(coupon);
			else
				discount = GetTlogItemSummaryByDept(coupon);

			// Department coupons with no PLU mapping are skipped entirely, movement included.
			if (discount == null)
			{
				LogItemWarning(coupon, "ignoring coupon with unknown dept");
				return;
			}

			discount.SalesQuantity += pounds * quantitySign;
			if (IncludeStoreCouponInSales == false)
			{
				// some stores don't want store coupon values in the item level summary
				LogItemWarning(coupon, "stand-alone store coupons not included in sales (movement tracked)");
			}
			else
			{
				discount.SalesDollars += coupon.ExtendedPrice * dollarSign;
			}
		}

		/// <summary>
		/// Coupon movements affect several different types of POS consumption.  This class
		/// helps decipher the cost, quantity, and weight of the coupon.  Capture the coupons
		/// item movement (record as an item), special conditions that handle item movements
		/// from an item, from an item void, from a deposit, and from a deposit return (SaleType==9).
		/// </summary>
		/// <param name="coupon"></param>
		/// <param name="item"></param>
		private void TrackCouponMovementLinked(ItemEntryString coupon, ItemEntryString item)
		{
			// pounds is extension, or item main string pound variable, use whichever one is being used:
			decimal pounds = 0;
			if (coupon.SaleType == "7" && coupon.WeightItem == true && coupon.Extension != null && (coupon.Extension.WeightFromScale || coupon.Extension.WeightKeyed))
			{
				// this rare (weighed) coupon is scanned into a weight reader, distinctly different types of
				// coupons... Treat the packed decimal coupon as if it where scanned as a normal one --
				pounds = 1;
			}
			else if (coupon.Extension != null && coupon.Extension.CouponEnlargedQuantity == true)
			{
				pounds = 1;
			}
			else
			{
				pounds = coupon.Quantity;
			}

			TlogItemSummary couponMovement = GetTlogItemSummary(coupon);

			switch (item.SaleType)
			{
				case "0": // item sale
					couponMovement.SalesQuantity += pounds;
					break;
				case "2": // item void (refund key pressed)
					couponMovement.SalesQuantity -= pounds;
					break;
				case "3": // coupon multiplier
					couponMovement.SalesQuantity += pounds;
					break;

				case "4": // std item returns
					couponMovement.SalesQuantity += pounds;
					break;
				case "6": // manufac item
					couponMovement.SalesQuantity += pounds;
					break;
				case "8": // items void RoF (with refund key, void item)
					couponMovement.SalesQuantity -= pounds;
					break;
			}
		}

		/// <summary>
		/// Adds the sales dollars amount to this subdepartment
		/// </summary>
		/// <param name="subdepartment"></param>
		/// <param name="salesDollarAmount"></param>
		private void UpdateSubdepartmentSummaryForSales(short subdepartment, decimal salesDollarAmount)
		{
			// Subdepartment summaries are built only when descriptions are supplied.
			if (_subdeptDesc == null)
				return;

			string subDeptKey = string.Format("{0:g0}", subdepartment);
			GroupSummary sds = null;
			if (_subDeptSummaryRecs.ContainsKey(subDeptKey))
				sds = _subDeptSummaryRecs[subDeptKey] as GroupSummary;
			else
			{
				sds = new GroupSummary();
				sds.RecordType = "SD";
				sds.RecordKey = string.Format("{0:g0}", subdepartment);
				if (_subdeptDesc.ContainsKey(subdepartment))
					sds.RecordDescription = string.Format("{0}", _subdeptDesc[subdepartment]);
				else
					sds.RecordDescription = "Unknown Subdepartment";
				// The parent key is the mapped department. It is formatted as empty when the
				// subdepartment is unmapped.
				sds.ParentRecordKey = string.Format("{0:g0}", _subdeptDept[subdepartment]);
				sds.SortKey = 0;
				// add to collection
				_subDeptSummaryRecs.Add(subDeptKey, sds);
			}

			// update the summary object with sales information
			sds.SalesDollarAmount += salesDollarAmount;
		}

		/// <summary>
		/// Adds the sales dollars amount to this subdepartment's department.
		/// </summary>
		/// <param name="subdepartment"></param>
		/// <param name="salesDollarAmount"></param>
		private void UpdateDepartmentSummaryForSales(short subdepartment, decimal salesDollarAmount)
		{
			if (_subdeptDept == null)
				return;
			if (_deptDesc == null)
				return;

			if (!_subdeptDept.ContainsKey(subdepartment))
				return;
			short dept = (short)_subdeptDept[subdepartment];

			string deptKey = string.Format("{0:g0}", dept);
			GroupSummary ds = null;
			if (_deptSummaryRecs.ContainsKey(deptKey))
				ds = _deptSummaryRecs[deptKey] as GroupSummary;
			else
			{
				ds = new GroupSummary();
				ds.RecordType = "D";
				ds.RecordKey = string.Format("{0:g0}", dept);
				if (_deptDesc.ContainsKey(dept))
					ds.RecordDescription = string.Format("{0}", _deptDesc[dept]);
				else
					ds.RecordDescription = "Unknown Department";
				ds.ParentRecordKey = "";
				ds.SortKey = 0;
				_deptSummaryRecs.Add(deptKey, ds);
			}

			// update the summary object with sales information
			ds.SalesDollarAmount += salesDollarAmount;
		}

		/// <summary>
		/// Updates the (major) grouping summary object with the sales amount.
		/// </summary>
		/// <param name="subdepartment"></param>
		/// <param name="salesDollarAmount"></param>
		private void UpdateMajorGroupingSummaryForSales(short subdepartment, decimal salesDollarAmount)
		{
			if (_grouping == null) return;
			if (_majorGroupingSummaryRecs == null) return;
			// Looks up the grouping table with the key passed in. A missing key returns null, so
			// nothing is posted.
			string group = (string)_grouping[subdepartment];
			if (group == null) return;

			GroupSummary gs = null;
			if (_majorGroupingSummaryRecs.ContainsKey(group))
				gs = _majorGroupingSummaryRecs[group] as GroupSummary;
			else
			{
				gs = new GroupSummary();
				gs.RecordType = "G";
				gs.RecordKey = string.Format("{0}", group);
				gs.RecordDescription = group;
				gs.ParentRecordKey = "";
				gs.SortKey = 0;
				_majorGroupingSummaryRecs.Add(group, gs);
			}

			// update the summary object with sales information
			gs.SalesDollarAmount += salesDollarAmount;
		}

		private void UpdateStoreSummaryForSales(decimal salesDollarAmount)
		{
			// Store identity fields are rewritten on each call, so they follow the current
			// StoreNumber.
			if (_storeSummary == null) return;
			_storeSummary.RecordKey = _storeNumber.ToString();
			_storeSummary.RecordType = "T";
			_storeSummary.RecordDescription = "Total Store";
			_storeSummary.ParentRecordKey = "";
			_storeSummary.SortKey = 0;
			_storeSummary.SalesDollarAmount += salesDollarAmount;
		}

		private void UpdateGroupSummaryRecsWithCounts()
		{
			foreach (string skey in _subDeptSummaryRecs.Keys)
			{
				short subDept = short.Parse(skey);
				GroupSummary sds = (GroupSummary)_subDeptSummaryRecs[skey];
				if (_subDeptItemCount.ContainsKey(subDept))
					sds.ItemCount = Decimal.Parse(_subDeptItemCount[subDept].ToString());
				if (_subDeptCustomerCount.ContainsKey(subDept))
					sds.CustomerCount = Decimal.Parse(_subDeptCustomerCount[subDept].ToString());
			}
			foreach (string skey in _deptSummaryRecs.Keys)
			{
				short dept = short.Parse(skey);
				GroupSummary ds = (GroupSummary)_deptSummaryRecs[skey];
				if (_deptItemCount.ContainsKey(dept))
					ds.ItemCount = Decimal.Parse(_deptItemCount[dept].ToString());
				if (_deptCustomerCount.ContainsKey(dept))
					ds.CustomerCount = Decimal.Parse(_deptCustomerCount[dept].ToString());
			}
			foreach (string skey in _majorGroupingSummaryRecs.Keys)
			{
				string grouping = skey;
				GroupSummary gs = (GroupSummary)_majorGroupingSummaryRecs[skey];
				if (_groupItemCount.ContainsKey(skey))
					gs.ItemCount = Decimal.Parse(_groupItemCount[grouping].ToString());
				if (_groupCustomerCount.ContainsKey(skey))
					gs.CustomerCount = Decimal.Parse(_groupCustomerCount[grouping].ToString());
			}
			_storeSummary.ItemCount = Decimal.Parse(_storeItemCount.ToString());
			_storeSummary.CustomerCount = Decimal.Parse(_storeCustomerCount.ToString());
		}

		private void UpdateDepartmentTimeSummary(short department, short storeNumber, DateTime transDate, decimal salesDollars)
		{
			// One bucket per department, store and minute. For example, dept 120, store 15 at
			// 14:07 gives "00120.0015.24-05-03:14:07".
			object key = department.ToString("00000") + "." + storeNumber.ToString("0000") + "." + transDate.ToString("yy-MM-dd:HH:mm");

			DepartmentTimeSummary depTimeSummary = null;
			if (_departmentTimeSummary.ContainsKey(key))
			{
				depTimeSummary = (DepartmentTimeSummary)_departmentTimeSummary[key];
			}
			else
			{
				depTimeSummary = new DepartmentTimeSummary(department, storeNumber, transDate);
				_departmentTimeSummary.Add(key, depTimeSummary);
			}
			depTimeSummary.SalesDollars += salesDollars;
		}

		private TlogItemSummary GetTlogItemSummary(ItemEntryString item)
		{
			// The key is rebuilt at once from the transaction date and the item code parsed as a
			// decimal. Formatting with g0 drops leading zeros, so "0049000006974" and
			// "49000006974" on the same day share one summary. A non-numeric item code throws
			// here.
			object key = item.Parent.TransDateTime.ToString("yyMMdd") + "." + item.ItemCode;
			key = string.Format("{0:yyMMdd}.{1:g0}", item.Parent.TransDateTime, Decimal.Parse(item.ItemCode));
			TlogItemSummary tis = null;
			if (_items.ContainsKey(key))
			{
				tis = (TlogItemSummary)_items[key];
			}
			else
			{
				tis = new TlogItemSummary(item.ItemCode, 0, 0, item.Parent.TransDateTime);
				_items.Add(key, tis);
			}
			return tis;
		}

		/// <summary>
		/// Department coupons post to the PLU mapped for their department. An unmapped or blank PLU
		/// returns null, which the caller skips.
		/// </summary>
		private TlogItemSummary GetTlogItemSummaryByDept(ItemEntryString item)
		{
			// Some coupons don't have a UPC on the coupon, weighed specials for instance, these dept entries
			// need to be post processed and turned into legitimate UPCs to consumers of this data.
			int key = Convert.ToInt32(item.Department);
			// SubdepartmentPluMap must be set before coupons are processed.
			if (!_subdepartmentPluMap.ContainsKey(key))
				return null;

			string skuValue = _subdepartmentPluMap[key];
			if (skuValue.Trim() == string.Empty)
				return null;

			object tisKey = item.Parent.TransDateTime.ToString("yyMMdd") + "." + skuValue;
			// Same keying as GetTlogItemSummary: yyMMdd, a dot, then the PLU without leading
			// zeros. Coupons posted by department and real sales of that PLU on the same day
			// therefore land in one summary.
			tisKey = string.Format("{0:yyMMdd}.{1:g0}", item.Parent.TransDateTime, Decimal.Parse(skuValue));
			TlogItemSummary tis = null;
			if (_items.ContainsKey(tisKey))
			{
				tis = (TlogItemSummary)_items[tisKey];
			}
			else
			{
				tis = new TlogItemSummary(skuValue, 0, 0, item.Parent.TransDateTime);
				_items.Add(tisKey, tis);
			}
			return tis;
		}

		private void UpdateItemDepartmentCounts(string itemCode, short department)
		{
			// Key is the item code, a dot and the department, for example "49000006974.120". Each
			// call counts one line.
			string key = itemCode + "." + department.ToString();
			int count = 0;
			if (_itemDepartmentCounts.ContainsKey(key))
			{
				count = (int)_itemDepartmentCounts[key];
				// update it
				count++;
				_itemDepartmentCounts[key] = count;
			}
			else
			{
				// new item, probably a coupon count - start at 1.
				count++;
				_itemDepartmentCounts.Add(key, count);
			}
		}

		private void LogItemDebugMessage(ItemEntryString itemEntry, string msg)
		{
			string lineMsg = string.Format("{8}:department={1}\tsaleType={6}\titemCode={2}\tqty={3}\txtndPrice={4}\tlookupMethod={5}\tcancelKey={7}\tstoreCouponKey={9}\tmfgCoupKey={10}\trefundKey={11}\ttransNum={12}\tterminal={13}",
				_itemEntryCount,
				itemEntry.Department,
				itemEntry.ItemCode,
				itemEntry.Quantity,
				itemEntry.ExtendedPrice,
				itemEntry.ItemCodeLookupMethod,
				itemEntry.SaleType,
				itemEntry.CancelKeyPressed,
				msg,
				itemEntry.StoreCouponKeyPressed,
				itemEntry.ManufacturerCouponKeyPressed,
				itemEntry.RefundKeyPressed,
				itemEntry.Parent.TransNum,
				itemEntry.Parent.Terminal);

			Log.Debug(lineMsg);
		}

		private void LogItemWarning(ItemEntryString itemEntry, string msg)
		{
			string lineMsg = string.Format("{8}:department={1}\tsaleType={6}\titemCode={2}\tqty={3}\txtndPrice={4}\tlookupMethod={5}\tcancelKey={7}\tstoreCouponKey={9}\tmfgCoupKey={10}\trefundKey={11}\ttransNum={12}\tterminal={13}",
				_itemEntryCount,
				itemEntry.Department,
				itemEntry.ItemCode,
				itemEntry.Quantity,
				itemEntry.ExtendedPrice,
				itemEntry.ItemCodeLookupMethod,
				itemEntry.SaleType,
				itemEntry.CancelKeyPressed,
				msg,
				itemEntry.StoreCouponKeyPressed,
				itemEntry.ManufacturerCouponKeyPressed,
				itemEntry.RefundKeyPressed,
				itemEntry.Parent.TransNum,
				itemEntry.Parent.Terminal);
			Log.Warning(lineMsg);
		}

		/// <summary>
		/// Log a debug message through serilog, and also to Debug.WriteLine().
		/// </summary>
		/// <param name="msg"></param>
		private void LogDebugMessage(string msg)
		{
			Log.Debug(msg);
			System.Diagnostics.Debug.WriteLine(msg);
		}

		#endregion
		#region data table retrieval methods

		private static DataTable GetHeaderDataTable()
		{
			// create the header record table
			DataTable dt = new DataTable();
			dt.Columns.Add("Terminal", typeof(Int32));
			dt.Columns.Add("TransNum", typeof(Int32));
			dt.Columns.Add("TransDateTime", typeof(DateTime));
			dt.Columns.Add("TransType", typeof(string));
			dt.Columns.Add("NumStrings", typeof(string));
			dt.Columns.Add("Opr", typeof(string));
			dt.Columns.Add("Pwd", typeof(string));
			dt.Columns.Add("GrossPositive", typeof(decimal));
			dt.Columns.Add("GrossNegative", typeof(decimal));
			dt.Columns.Add("RingTime", typeof(string));
			dt.Columns.Add("TenderTime", typeof(string));
			dt.Columns.Add("SpecialSignOffTime", typeof(string));
			dt.Columns.Add("InactiveTime", typeof(string));
			dt.Columns.Add("AdditionalRecords", typeof(Boolean));
			dt.Columns.Add("NotFirstRecord", typeof(Boolean));
			dt.Columns.Add("ItemCount", typeof(string));
			return dt;
		}

		public DataTable GetHeaderRecords()
		{
			DataTable dt = GetHeaderDataTable();
			foreach (HeaderString h in _transactions)
			{
				// terminal and trans num are returned as int32 types, so leading zeros
				// don't mask terminals that were typed wrong.
				dt.Rows.Add(new object[] { 
					h.Terminal,
					h.TransNum,
					h.TransDateTime,
					h.TransType,
					h.NumStrings,
					h.Opr,
					h.Pwd,
					h.GrossPositive,
					h.GrossNegative,
					h.RingTime,
					h.TenderTime,
					h.SpecialSignOffTime,
					h.InactiveTime,
					h.AdditionalRecords,
					h.NotFirstRecord,
					h.ItemCount
				});
			}
			return dt;
		}

		private static DataTable GetItemRecordsDataTable()
		{
			// create the item record table
			DataTable dt = new DataTable();
			dt.Columns.Add("TransDateTime",typeof(DateTime));
			dt.Columns.Add("Terminal", typeof(Int32));
			dt.Columns.Add("TransNum", typeof(Int32));
			dt.Columns.Add("TransType", typeof(string));
			dt.Columns.Add("Opr", typeof(string));
			dt.Columns.Add("Seq", typeof(decimal));
			dt.Columns.Add("ItemCode", typeof(string));
			dt.Columns.Add("Quantity", typeof(decimal));
			dt.Columns.Add("ExtendedPrice", typeof(decimal));
			dt.Columns.Add("Department", typeof(short));
			dt.Columns.Add("WeightItem", typeof(Boolean));
			dt.Columns.Add("Pounds", typeof(decimal));
			dt.Columns.Add("SaleType", typeof(string));
			dt.Columns.Add("StoreCouponKeyPressed", typeof(Boolean));
			dt.Columns.Add("ManufacturerCouponKeyPressed", typeof(Boolean));
			dt.Columns.Add("RefundKeyPressed", typeof(Boolean));
			dt.Columns.Add("CancelKeyPressed", typeof(Boolean));
			dt.Columns.Add("DepositKeyPressed", typeof(Boolean));

			// extension rows
			dt.Columns.Add("ExtCouponEnlargedQty", typeof(Boolean)); // CouponEnlargedQuantity
			dt.Columns.Add("ExtQtyOrWeight", typeof(decimal)); // QtyOrWeight
			dt.Columns.Add("ExtSaleQty", typeof(decimal)); // SaleQuantity

			// item qty
			dt.Columns.Add("ItemQty", typeof(decimal)); // SaleQuantity

			return dt;
		}

		public DataTable GetItemRecords()
		{
			DataTable dt = GetItemRecordsDataTable();
			foreach (HeaderString h in _transactions)
			{
				foreach (object key in h.Items.Keys)
				{
					ItemEntryString it = (ItemEntryString)h.Items[key];

					// pounds is extension, or item main string pound variable, use whichever one is being used:
					decimal weightQuantity = 0;
					decimal pounds = 0;
					if (it.SaleType == "7" && it.WeightItem == true && it.Extension != null && (it.Extension.WeightFromScale || it.Extension.WeightKeyed))
					{
						// A weighed store coupon exports as one unit, or -1 when cancelled.
						weightQuantity = it.CancelKeyPressed? -1: 1;
					}
					else if (it.WeightItem == false)
					{
						// store quantity, and value for quantity
						weightQuantity = it.Quantity;
					}
					else
					{
						//  only has weight changed, and value for weight
						pounds = it.Quantity;
					}

					bool extCouponQty = false;
					decimal extQtyOrWeight = 0; // store quantity, or store weight
					decimal extSaleQty = 0; // override quantity

					if (it.Extension != null)
					{
						extCouponQty = it.Extension.CouponEnlargedQuantity;
						extQtyOrWeight = it.Extension.QtyOrWeight;
						extSaleQty = it.Extension.SaleQuantity;
					}

					// Same sign rule as ProcessHeader, so ItemQty matches the counts used in the
					// summaries.
					int sign = 1;
					switch (it.SaleType)
					{
						case "0": // item sale
							sign = (it.RefundKeyPressed && !it.CancelKeyPressed) ? -1 : + 1;
							if (it.CancelKeyPressed && !it.RefundKeyPressed) sign = -1;
							break;
						case "2": // item refund with refund key
							if (it.CancelKeyPressed)
							{
								if (it.StoreCouponKeyPressed && it.DepositKeyPressed)
									sign = 1;
							}
							else
								sign = -1;
							break;
						case "4": // std returns w/ deliver track enabled
							sign = (it.RefundKeyPressed && !it.CancelKeyPressed) ? -1 : + 1;
							if (it.CancelKeyPressed && !it.RefundKeyPressed) sign = -1;
							break;
						case "5": // item refund with refund key
							if (it.CancelKeyPressed)
							{
								if (it.StoreCouponKeyPressed && it.DepositKeyPressed)
									sign = 1;
							}
							else
								sign = -1;
							break;
						case "8": // item void with refund key
							sign = -1;
							break;
						default:
							break;
					}

					double itemQty = 0;
					if (!it.WeightItem)
					{
						itemQty = ((double)it.Quantity) * sign;
					}
					else
						itemQty = sign;

					dt.Rows.Add(new object[] {
					h.TransDateTime,			// "TransDateTime",
					h.Terminal,					// "Terminal",
					int.Parse(h.TransNum),		// "TransNum",
					h.TransType,				// "TransType",
					h.Opr,						// "Opr",
					Convert.ToDecimal(it.SequenceId + 1),	// "Seq",
					it.ItemCode,				// "ItemCode",
					weightQuantity,				// "Quantity",
					it.ExtendedPrice,			// "ExtendedPrice",
					it.Department,				// "Department",
					it.WeightItem,				// "WeightItem",
					pounds,						// "Pounds",
					it.SaleType,				// "SaleType",
					it.StoreCouponKeyPressed,	// "StoreCouponKeyPressed",
					it.ManufacturerCouponKeyPressed, // "ManufacturerCouponKeyPressed",
					it.RefundKeyPressed,		// "RefundKeyPressed",
					it.CancelKeyPressed,		// "CancelKeyPressed",
					it.DepositKeyPressed,		// "DepositKeyPressed"
					extCouponQty,				// "ExtCouponEnlargedQty" CouponEnlargedQuantity
					extQtyOrWeight,				// "ExtQtyOrWeight" QtyOrWeight
					extSaleQty,					// "ExtSaleQty" SaleQuantity
					itemQty						// "ItemQty" Quantity
					});

					for (int i = 0; i < it.Coupons.Count; i++)
					{
						ItemEntryString couponItem = it.Coupons[i] as ItemEntryString;

						if (couponItem.Extension != null)
						{
							extCouponQty = couponItem.Extension.CouponEnlargedQuantity;
							extQtyOrWeight = couponItem.Extension.QtyOrWeight;
							extSaleQty = couponItem.Extension.SaleQuantity;
						}
						else
						{
							extCouponQty = false;
							extQtyOrWeight = 0.0M;
							extSaleQty = 0.0M;
						}

						decimal sixqty = 0; // always positive
						decimal sixweightqty = 0; // pounds always positive
						if (couponItem.WeightItem == false)
						{
							if (couponItem.Extension != null && couponItem.Extension.CouponEnlargedQuantity == true)
								sixqty = couponItem.Extension.SaleQuantity; // override
							else
								sixqty = couponItem.Quantity; // normal
						}
						else
							sixweightqty = couponItem.Quantity;

						dt.Rows.Add(new object[] {
						h.TransDateTime,															// "TransDateTime"
						h.Terminal,																	// "Terminal"
						int.Parse(h.TransNum),														// "TransNum"
						h.TransType,																// "TransType"
						h.Opr,																		// "Opr"
						decimal.Parse(string.Format("{0}.{1}", it.SequenceId + 1, i + 1)),			// "Seq"
						couponItem.ItemCode,														// "ItemCode"
						sixqty,																		// "Quantity"
						couponItem.ExtendedPrice,													// "ExtendedPrice"
						couponItem.Department,														// "Department"
						couponItem.WeightItem,														// "WeightItem"
						sixweightqty,																// "Pounds"
						couponItem.SaleType,														// "SaleType"
						couponItem.StoreCouponKeyPressed,											// "StoreCouponKeyPressed"
						couponItem.ManufacturerCouponKeyPressed,									// "ManufacturerCouponKeyPressed"
						couponItem.RefundKeyPressed,												// "RefundKeyPressed"
						couponItem.CancelKeyPressed,												// "CancelKeyPressed"
						couponItem.DepositKeyPressed,												// "DepositKeyPressed"
						extCouponQty,				// "ExtCouponEnlargedQty" CouponEnlargedQuantity
						extQtyOrWeight,				// "ExtQtyOrWeight" QtyOrWeight
						extSaleQty					// "ExtSaleQty" SaleQuantity
						});
					}

					// some items have deposits (beverage deposit return purposes):
					for (int j = 0; j < it.Deposits.Count; j++)
					{
						ItemEntryString dItem = it.Deposits[j] as ItemEntryString;
						decimal sixqty = 0; // always positive
						decimal sixweightqty = 0; // pounds always positive
						// The row leaves the extension columns null.
						if (dItem.WeightItem == false)
							sixqty = dItem.Quantity;
						else
							sixweightqty = dItem.Quantity;

						dt.Rows.Add(new object[] {
						h.TransDateTime,															// "TransDateTime"
						h.Terminal,																	// "Terminal"
						int.Parse(h.TransNum),														// "TransNum"
						h.TransType,																// "TransType"
						h.Opr,																		// "Opr"
						decimal.Parse(string.Format("{0}.{1}", it.SequenceId + 1, j + 1)),			// "Seq"
						dItem.ItemCode,																// "ItemCode"
						sixqty,																		// "Quantity"
						dItem.ExtendedPrice,														// "ExtendedPrice"
						dItem.Department,															// "Department"
						dItem.WeightItem,															// "WeightItem"
						sixweightqty,																// "Pounds"
						dItem.SaleType,																// "SaleType"
						dItem.StoreCouponKeyPressed,												// "StoreCouponKeyPressed"
						dItem.ManufacturerCouponKeyPressed,											// "ManufacturerCouponKeyPressed"
						dItem.RefundKeyPressed,														// "RefundKeyPressed"
						dItem.CancelKeyPressed,														// "CancelKeyPressed"
						dItem.DepositKeyPressed														// "DepositKeyPressed"
						});
					}
				}
			}
			return dt;
		}
		#endregion
	}
}
