/*
 * Reads an ACE TLOG file into memory, splits it into CR LF terminated records, and turns each
 * transaction record into a HeaderString holding its item entries, with linked coupons and
 * deposits nested under their parent items; exception records become NotOnFileException entries.
 * The expected call order is constructor, Load, Parse, then Process, after which the counts,
 * summaries and DataTable exports are filled. Before Process the caller supplies lookup tables
 * (subdepartment to department, department to grouping, descriptions, subdepartment to PLU) and
 * the Include flags that decide which sale types add dollars to summaries. Process sends every
 * item through ProcessItem, which fills per-day item summaries and hierarchy sales, and then rolls
 * item quantities and customer counts up from subdepartment to department, grouping and store.
 */
using Serilog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace CydeRex.Pos.Ace.Tlog
{
    /// <summary>
    /// One instance holds the state for one file: every hashtable below starts empty and only
    /// grows, and the public getters hand out the live collections rather than snapshots, so
    /// callers see later updates.
    /// </summary>
    public class AceTlog
    {

        // ACE TLOG strings are double quote (0x22) delimited, and comma (0x2C) separated.
        // Line termination is carriage-return + new-line (0x0D 0x0A)
        private const Byte B_DOUBLE_QUOTE_22                = 0x22;
        private const Byte B_COMMA_2C                       = 0x2C;
        /// <summary>
        /// Colon bytes split a string into substrings; in the data they appear as the three-byte
        /// sequence quote, colon, quote.
        /// </summary>
        private const Byte B_COLON_3A                       = 0x3A;
        private const Byte B_CR_0D                          = 0x0D;
        private const Byte B_LF_0A                          = 0x0A;

        private string _fileName;
        /// <summary>
        /// Set from the file name by CalculateTlogDate; it stays at the DateTime default for names
        /// starting with EAMTRAN.
        /// </summary>
        private DateTime _tlogDate;
        /// <summary>
        /// Whole file contents, filled by Load and scanned by Parse, so Load must run before Parse.
        /// </summary>
        private byte[] _rawData;
        /// <summary>
        /// One HeaderString per parsed transaction record, in file order; transactions with
        /// TransType 18 are never added.
        /// </summary>
        private ArrayList _transactions = new ArrayList();
        /// <summary>
        /// Per-day TlogItemSummary objects keyed "yyMMdd.code", where the code is the item code
        /// passed through decimal.Parse, so item "00041" on 15 March 2024 is stored under
        /// "240315.41".
        /// </summary>
        private Hashtable _items = new Hashtable();
        /// <summary>
        /// Key is the department number padded to five digits followed by the raw item code; value
        /// is the signed net quantity as a double.
        /// </summary>
        private Hashtable _subDeptDistinctItems = new Hashtable();  // used for tracking distinct items by subdepartment
        /// <summary>
        /// Keyed by Int16 subdepartment; filled only at the end of Process, by summing
        /// _subDeptDistinctItems.
        /// </summary>
        private Hashtable _subDeptItemCount = new Hashtable();      // store item quantity counts at subdepartment level
        /// <summary>
        /// Keyed by the Int16 department mapped through _subdeptDept; subdepartments with no
        /// mapping never reach it.
        /// </summary>
        private Hashtable _deptItemCount = new Hashtable();          // store item quantity counts at department level
        /// <summary>
        /// Keyed by the grouping string that _grouping returns for a department.
        /// </summary>
        private Hashtable _groupItemCount = new Hashtable();        // store item quantity counts at group level
        private double _storeItemCount = 0.0;                       // store item quantity for total store
        /// <summary>
        /// GroupSummary records keyed by the subdepartment number as plain text; a record exists
        /// only once some sales amount has been posted to it.
        /// </summary>
        private Hashtable _subDeptSummaryRecs = new Hashtable();
        /// <summary>
        /// GroupSummary records keyed by department number as text, created on the first posted
        /// sale.
        /// </summary>
        private Hashtable _deptSummaryRecs = new Hashtable();
        /// <summary>
        /// GroupSummary records keyed by the grouping string itself.
        /// </summary>
        private Hashtable _majorGroupingSummaryRecs = new Hashtable();
        /// <summary>
        /// Single store-wide record; its descriptive fields are rewritten on every sale update.
        /// </summary>
        private GroupSummary _storeSummary = new GroupSummary();
        /// <summary>
        /// Customer counts: how many transactions touched each subdepartment, department (both
        /// Int16 keys) and grouping (string key); a transaction adds at most one per key.
        /// </summary>
        private Hashtable _subDeptCustomerCount = new Hashtable();
        private Hashtable _deptCustomerCount = new Hashtable();
        private Hashtable _groupCustomerCount = new Hashtable();
        /// <summary>
        /// Number of transactions that contained at least one counted item.
        /// </summary>
        private int _storeCustomerCount = 0;
        private Hashtable _subdeptDept = null;                      // hashtable: key is subdepartment, value is department
        private Hashtable _itemSubdept = null;                      // hashtable: key is item, value is subDepartment
        private Hashtable _grouping = null;                         // hashtable: key is subdept, value is grouping
        private Hashtable _deptDesc = null;                         // hashtable: key is department, value is department description
        private Hashtable _subdeptDesc = null;                      // hashtable: key is subdepartment, value is subdept description
        private int _recordCount = 0;
        /// <summary>
        /// Counts header strings, except those with TransType 18, which end their record before the
        /// increment.
        /// </summary>
        private int _headerCount = 0;
        /// <summary>
        /// Incremented once per item entry string, including coupons and deposits that end up
        /// nested under a parent item.
        /// </summary>
        private int _itemEntryCount = 0;
        /// <summary>
        /// Incremented once per item extension string.
        /// </summary>
        private int _itemExtensionCount = 0;
        /// <summary>
        /// DepartmentTimeSummary objects keyed by department, store and transaction time to the
        /// minute.
        /// </summary>
        private Hashtable _departmentTimeSummary = new Hashtable();
        /// <summary>
        /// Key is item code, a dot, then the department number; the value counts item lines, not
        /// quantities.
        /// </summary>
        private Hashtable _itemDepartmentCounts = new Hashtable();  // tracking movement if item by department
        /// <summary>
        /// NotOnFileException entries built from exception records during Parse.
        /// </summary>
        private ArrayList _notOnFiles = new ArrayList();
        /// <summary>
        /// Stays zero unless set by the constructor, parsed from the file name, or set through
        /// StoreNumber; it is read into the store summary and the time-summary keys.
        /// </summary>
        private Int16 _storeNumber = 0;
        private ArrayList _offlineTransactions = new ArrayList();
        /// <summary>
        /// Holds one entry per unknown POS subdepartment, added once each, plus one entry for every
        /// deposit attached to an unsupported parent type, which can repeat.
        /// </summary>
        private ArrayList _warningMessages = new ArrayList();
        /// <summary>
        /// Maps a subdepartment number to an item code, used to route coupons to that code's item
        /// summary; it must be set before Process when such coupons occur, because
        /// GetTlogItemSummaryByDept indexes it directly.
        /// </summary>
        private Dictionary<int, string> _subdepartmentPluMap;
        private String _standaloneTransactionUpc;
        private Int16 _standaloneTransactionDepartment;
        private List<String> _suppressWarningStringTypes = new List<string>();

        /// <summary>
        /// Takes the store number from the second dot-separated part of the file name and the date
        /// from characters 4 to 7; both parsers assume that layout and throw when it is absent.
        /// </summary>
        public AceTlog(String fileName)
        {
            _fileName = fileName;
            CalculateStoreNumber();
            CalculateTlogDate();
        }

        /// <summary>
        /// Uses the given store number instead of parsing it from the name; the date is still taken
        /// from the file name.
        /// </summary>
        public AceTlog(String fileName, Int16 storeNumber)
        {
            _fileName = fileName;
            _storeNumber = storeNumber;
            CalculateTlogDate();
        }

        /// <summary>
        /// Filled during Process; returned by reference, so entries appear as processing runs.
        /// </summary>
        public ArrayList WarningMessages
        {
            get { return _warningMessages; }
        }

        public string Filename
        {
            get
            {
                return _fileName;
            }
        }

        /// <summary>
        /// Each element is a HeaderString; Process and both DataTable exports walk this list,
        /// including transactions that Process was told to ignore.
        /// </summary>
        public ArrayList Transactions
        {
            get
            {
                return _transactions;
            }
        }

        public int RecordCount
        {
            get
            {
                return _recordCount;
            }
        }

        /// <summary>
        /// Per-day item summaries keyed as described for _items; entries whose quantity and dollars
        /// net to zero are removed during processing.
        /// </summary>
        public Hashtable Items
        {
            get
            {
                return _items;
            }
        }

        public int HeaderCount
        {
            get
            {
                return _headerCount;
            }
        }

        public int ItemEntryCount
        {
            get
            {
                return _itemEntryCount;
            }
        }

        public int ItemExtensionCount
        {
            get
            {
                return _itemExtensionCount;
            }
        }

        /// <summary>
        /// Item line counts per item code and department, incremented for main items and attached
        /// deposits.
        /// </summary>
        public Hashtable ItemDepartmentCounts
        {
            get
            {
                return _itemDepartmentCounts;
            }
        }

        /// <summary>
        /// Department sales by store and transaction minute, filled only for items whose sale type
        /// is included in sales.
        /// </summary>
        public Hashtable DepartmentTimePeriodSummaries
        {
            get
            {
                return _departmentTimeSummary;
            }
        }

        public ArrayList NotOnFiles
        {
            get
            {
                return _notOnFiles;
            }
        }

        /// <summary>
        /// Changing this after Process does not rewrite keys already built; the store summary takes
        /// the value current at each sale update.
        /// </summary>
        public Int16 StoreNumber
        {
            get
            {
                return _storeNumber;
            }
            set
            {
                _storeNumber = value;
            }
        }

        /// <summary>
        /// Net item quantities per subdepartment, available only after Process has finished its
        /// rollup.
        /// </summary>
        public Hashtable SubDepartmentItemCounts
        {
            get
            {
                return _subDeptItemCount;
            }
        }

        public Hashtable SubDepartmentCustomerCounts
        {
            get
            {
                return _subDeptCustomerCount;
            }
        }

        /// <summary>
        /// Must be set before Process for any department rollup; if GroupingHashtable is set, this
        /// must be set too, since ProcessItem reads this table whenever a grouping table exists.
        /// </summary>
        public Hashtable SubdeptDeptHashtable
        {
            set
            {
                _subdeptDept = value;
            }
        }

        public Hashtable ItemSubdeptHashtable
        {
            set
            {
                _itemSubdept = value;
            }
        }
        
        /// <summary>
        /// Looked up by department number (Int16) in this code, with grouping names as values; an
        /// item whose department is missing here adds no hierarchy dollars at all.
        /// </summary>
        public Hashtable GroupingHashtable
        {
            set
            {
                _grouping = value;
            }
        }

        public Hashtable DepartmentItemCounts
        {
            get
            {
                return _deptItemCount; 
            }
        }

        public Hashtable DepartmentCustomerCounts
        {
            get
            {
                return _deptCustomerCount;
            }
        }

        public Hashtable GroupItemCounts
        {
            get
            {
                return _groupItemCount;
            }
        }

        public Hashtable GroupCustomerCounts
        {
            get
            {
                return _groupCustomerCount;
            }
        }

        public int TotalStoreCustomerCount
        {
            get
            {
                return _storeCustomerCount;
            }
        }

        public double TotalStoreItemCount
        {
            get
            {
                return _storeItemCount;
            }
        }

        public ArrayList OfflineTransactions
        {
            get
            {
                return _offlineTransactions;
            }
        }

        public Hashtable SubdepartmentSummary
        {
            get
            {
                return _subDeptSummaryRecs;
            }
        }

        public Hashtable DepartmentSummary
        {
            get
            {
                return _deptSummaryRecs;
            }
        }

        public Hashtable MajorGroupingSummary
        {
            get
            {
                return _majorGroupingSummaryRecs;
            }
        }

        public GroupSummary StoreSummary
        {
            get
            {
                return _storeSummary;
            }
        }

        /// <summary>
        /// Needed for subdepartment summary records; while it is null
        /// UpdateSubdepartmentSummaryForSales posts nothing.
        /// </summary>
        public Hashtable SubdepartmentDescriptions
        {
            set
            {
                _subdeptDesc = value;
            }
        }

        /// <summary>
        /// Needed for department summary records; while it is null UpdateDepartmentSummaryForSales
        /// posts nothing.
        /// </summary>
        public Hashtable DepartmentDescriptions
        {
            set
            {
                _deptDesc = value;
            }
        }

        public Dictionary<int, string> SubdepartmentPluMap
        {
            get
            {
                return _subdepartmentPluMap;
            }
            set
            {
                _subdepartmentPluMap = value;
            }
        }

        public string StandaloneTransactionUpc
        {
            get
            {
                return _standaloneTransactionUpc;
            }
            set
            {
                _standaloneTransactionUpc = value;
            }
        }

        public Int16 StandaloneTransactionDepartment
        {
            get
            {
                return _standaloneTransactionDepartment;
            }
            set
            {
                _standaloneTransactionDepartment = value;
            }
        }

        /// <summary>
        /// The flags decide which sale types add dollars to summaries: deposit covers type 1 and
        /// deposits under type 0 items; deposit return covers types 3 and 9 and deposits under
        /// types 2 and 8; misc covers type 4; misc return covers type 5; store coupon covers type 7
        /// and all coupon dollars.
        /// </summary>
        public bool IncludeDepositInSales { get; set; }
        public bool IncludeDepositReturnInSales { get; set; }
        public bool IncludeMiscInSales { get; set; }
        public bool IncludeMiscReturnInSales { get; set; }
        public bool IncludeStoreCouponInSales { get; set; }

        public List<string> SuppressWarningStringTypes
        {
            get { return _suppressWarningStringTypes; }
        }

        public DateTime TlogDate => _tlogDate;

        /// <summary>
        /// Character 7 of the name is the day: digits 1 to 9 map to themselves and letters A to V,
        /// in either case, to 10 to 31, so "C" gives 12. Any other character passes unchanged to
        /// Int32.Parse, so "0" yields day 0, which the DateTime constructor rejects, and a letter
        /// past V throws FormatException.
        /// </summary>
        private int GetDay(FileInfo fInfo)
        {
            string sDay = fInfo.Name.Substring(7, 1);

            switch (sDay.ToUpper())
            {
                case "1":
                    sDay = "1";
                    break;
                case "2":
                    sDay = "2";
                    break;
                case "3":
                    sDay = "3";
                    break;
                case "4":
                    sDay = "4";
                    break;
                case "5":
                    sDay = "5";
                    break;
                case "6":
                    sDay = "6";
                    break;
                case "7":
                    sDay = "7";
                    break;
                case "8":
                    sDay = "8";
                    break;
                case "9":
                    sDay = "9";
                    break;
                case "A":
                    sDay = "10";
                    break;
                case "B":
                    sDay = "11";
                    break;
                case "C":
                    sDay = "12";
                    break;
                case "D":
                    sDay = "13";
                    break;
                case "E":
                    sDay = "14";
                    break;
                case "F":
                    sDay = "15";
                    break;
                case "G":
                    sDay = "16";
                    break;
                case "H":
                    sDay = "17";
                    break;
                case "I":
                    sDay = "18";
                    break;
                case "J":
                    sDay = "19";
                    break;
                case "K":
                    sDay = "20";
                    break;
                case "L":
                    sDay = "21";
                    break;
                case "M":
                    sDay = "22";
                    break;
                case "N":
                    sDay = "23";
                    break;
                case "O":
                    sDay = "24";
                    break;
                case "P":
                    sDay = "25";
                    break;
                case "Q":
                    sDay = "26";
                    break;
                case "R":
                    sDay = "27";
                    break;
                case "S":
                    sDay = "28";
                    break;
                case "T":
                    sDay = "29";
                    break;
                case "U":
                    sDay = "30";
                    break;
                case "V":
                    sDay = "31";
                    break;
            }

            return Int32.Parse(sDay);
        }

        /// <summary>
        /// Character 6 of the name is the month: digits 1 to 9, then A, B and C for 10, 11 and 12
        /// in either case; anything else reaches Int32.Parse unchanged and either throws or yields
        /// an invalid month.
        /// </summary>
        private int GetMonth(FileInfo fInfo)
        {
            string MM = fInfo.Name.Substring(6, 1);

            switch (MM.ToUpper())
            {
                case "1":
                    MM = "1";
                    break;
                case "2":
                    MM = "2";
                    break;
                case "3":
                    MM = "3";
                    break;
                case "4":
                    MM = "4";
                    break;
                case "5":
                    MM = "5";
                    break;
                case "6":
                    MM = "6";
                    break;
                case "7":
                    MM = "7";
                    break;
                case "8":
                    MM = "8";
                    break;
                case "9":
                    MM = "9";
                    break;
                case "A":
                    MM = "10";
                    break;
                case "B":
                    MM = "11";
                    break;
                case "C":
                    MM = "12";
                    break;
            }

            return Int32.Parse(MM);
        }

        /// <summary>
        /// Characters 4 and 5 are a two-digit year prefixed with "20", so "24" gives 2024;
        /// non-digits throw FormatException.
        /// </summary>
        private int GetYear(FileInfo fInfo)
        {
            string YY = "20" + fInfo.Name.Substring(4, 2);
            return Int32.Parse(YY);
        }

        /// <summary>
        /// Takes the text between the first and second dots of the name; if it is not a valid Int16
        /// the current store number stays. A name without any dot makes the [1] index throw.
        /// </summary>
        private void CalculateStoreNumber()
        {
            FileInfo fInfo = new System.IO.FileInfo(_fileName);
            string storeNbr = fInfo.Name.Split('.')[1];
            Int16 iStore;
            bool bStoreConvert = Int16.TryParse(storeNbr, out iStore);
            if (bStoreConvert)
            {
                _storeNumber = (Int16)iStore;
            }
        }

        /// <summary>
        /// Names starting with EAMTRAN in any case keep the default date; every other name must
        /// carry valid year, month and day codes at characters 4 to 7, so "24C5" gives 5 December
        /// 2024, or the DateTime constructor throws.
        /// </summary>
        private void CalculateTlogDate()
        {
            FileInfo fInfo = new System.IO.FileInfo(_fileName);

            if (fInfo.Name.ToUpper().StartsWith("EAMTRAN"))
            {
                return;
            }
            int iYear = GetYear(fInfo);
            int iMonth = GetMonth(fInfo);
            int iDay = GetDay(fInfo);

            DateTime dateValue = new DateTime(iYear, iMonth, iDay);

            _tlogDate = dateValue;
        }

        // Method will read in the whole binary file into memory for later parsing
        public void Load()
        {
            // FileShare.None makes the open fail while another process holds the file, and the
            // length cast to int limits the file to under 2 GB.
            using (FileStream fsSource = File.Open(_fileName, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                using (BinaryReader br = new BinaryReader(fsSource, ASCIIEncoding.ASCII))
                {
                    // Count number of bytes in entire file to allocate a byte array
                    _rawData = br.ReadBytes((int)fsSource.Length);
                    br.Close();
                    fsSource.Close();
                }
            }
        }

        /// <summary>
        /// Scans the raw bytes with two states: StartRecord skips line feeds so stray LFs between
        /// records vanish, InRecord collects bytes until a CR directly followed by an LF. Each
        /// finished record goes straight to ProcessRecord, so an exception there stops the rest of
        /// the file, and bytes after the last CR LF are never processed.
        /// </summary>
        public void Parse()
        {
            // starting from the beginning of file contents [0] seek through all bytes in file
            TlogRecordState recordState = TlogRecordState.StartRecord;
            // Buffer for the record in progress; the CR that ends it is not stored and the LF is
            // skipped by StartRecord.
            List<byte> record = new List<byte>();
            // Keeps a copy of each finished record, used here only for the debug line's running
            // count.
            List<byte[]> records = new List<byte[]>();

            int curseek = 0;
            while (curseek < _rawData.Length)
            {
                byte currByte = _rawData[curseek];
                // Stays 0 at the final byte, so a CR that is the last byte of the file never ends
                // a record.
                byte lookAhead1 = 0x0;

                if (curseek < _rawData.Length - 1)
                    lookAhead1 = _rawData[curseek + 1];

                switch (recordState)
                {
                    case TlogRecordState.StartRecord: // start of a record
                        if (currByte == B_LF_0A)   // skip over any 0x0A LF
                            break;
                        record.Add(currByte);
                        recordState = TlogRecordState.InRecord;
                        break;
                    case TlogRecordState.InRecord: // in a record, looking for EOR - 0x0D 0x0A
                        if (currByte == B_CR_0D && lookAhead1 == B_LF_0A) // carriage return followed by a line feed (end of record)
                        {
                            records.Add(record.ToArray());
                            Debug.WriteLine("Record {0}, {1} bytes, start offset 0x{2:X8}", records.Count, record.Count, curseek - record.Count);
                            ProcessRecord(record);
                            // A new list rather than Clear, because ProcessRecord has just been
                            // handed the old list.
                            record = new List<byte>();

                            recordState = TlogRecordState.StartRecord;
                        }
                        else // anything else get added to the record buffer
                            record.Add(currByte);
                        break;
                }
                curseek++;
            }
        }

        /// <summary>
        /// Dispatches on the byte after the opening quote: 0x20 records may yield a not-on-file
        /// entry, 0x00 records become a transaction with its items, and anything else is only
        /// logged. The header and last-item links are locals, so no linking ever crosses from one
        /// record to the next.
        /// </summary>
        private void ProcessRecord(List<byte> recordBytes)
        {
            // A record shorter than two bytes throws here.
            byte recordType = recordBytes[1];         // skip over the Start-of-Record record type delimiter 0x22 
            HeaderString CurrHeader = null;
            // Latest item that a following deposit of type 1 or 9 may attach to; only sale types
            // 0, 2, 4, 5, 6 and 8 set it.
            ItemEntryString LastItemEntry = null;
            // Ends each item entry as the most recent entry of any type, and is passed to a
            // following item extension.
            ItemEntryString LastDeposit = null;
            // Latest data entry string, read and then cleared by the next type 7 coupon.
            DataEntryString LastDataEntry = null;

            switch (recordType)
            {
                case 0x20: // Exception log - not on file
                    // The substrings used are index 1 terminal, 3 timestamp, 4 state, 5 operator
                    // and 6 item code; a record with fewer than seven substrings throws on the
                    // indexing.
                    List<byte[]> exceptionTstrings = ParseExceptionLogToSubStrings(recordBytes);
                    byte[] astate = exceptionTstrings[4];

                    // Only a state substring whose first byte is 0x08 produces a not-on-file
                    // entry; other exception records are dropped.
                    if (astate[0] == 0x08)
                    {
                        NotOnFileException nof = new NotOnFileException();
                        nof.ItemCode = TlogHelpers.Unpack(exceptionTstrings[6]);
                        nof.Terminal = Int32.Parse(TlogHelpers.Unpack(exceptionTstrings[1]));
                        nof.Operator = Int32.Parse(TlogHelpers.Unpack(exceptionTstrings[5]));
                        // The unpacked timestamp must start with ten digits YYMMDDHHMM, so
                        // "2403150930" becomes 15 March 2024 09:30 with seconds set to zero.
                        string timeStamp = TlogHelpers.Unpack(exceptionTstrings[3]);

                        int iYY = 2000 + Int32.Parse(timeStamp.Substring(0, 2));
                        int iMM = Int32.Parse(timeStamp.Substring(2, 2));
                        int iDD = Int32.Parse(timeStamp.Substring(4, 2));
                        int iHH = Int32.Parse(timeStamp.Substring(6, 2));
                        int iMin = Int32.Parse(timeStamp.Substring(8, 2));
                        nof.ExceptionTimestamp = new DateTime(iYY, iMM, iDD, iHH, iMin, 0);

                        _notOnFiles.Add(nof);
                    }
                    break;
                case 0x00:  // start of a transaction, gather all transaction strings from Header into _transactions ArrayList
                    // Each returned string keeps its opening and closing quote, so tstr[1] is the
                    // string-type byte.
                    List<byte[]> transStr = ParseTransHeaderRecord(recordBytes);
                    Debug.WriteLine("\t{0} strings", transStr.Count);

                    for (int i = 0; i < transStr.Count; i++)
                    {
                        byte[] tstr = transStr[i];
                        List<byte[]> transSubStrings = ParseString(tstr);
                        Debug.WriteLine("\t\tstring {0}, type {1:X2}, {2} bytes, {3} substrings", i + 1, tstr[1], tstr.Length, transSubStrings.Count);

                        byte stringType = tstr[1];
                        switch (stringType)
                        {
                            case 0x00:  // add header to transaction list
                                CurrHeader = new HeaderString(transSubStrings);
                                Debug.WriteLine("[{0}] Terminal {1} Trans {2}", CurrHeader.TransDateTime, CurrHeader.Terminal, CurrHeader.TransNum);

                                // TransType 18 abandons the whole record: the header is not
                                // counted, the remaining strings are not read, and nothing is
                                // added to _transactions.
                                if (CurrHeader.TransType == "18")
                                    return;
                                
                                _headerCount++;
                                break;
                            case 0x01:  // item

                                // The item entry takes the current header as its parent, so the
                                // header string must come before item strings in the record.
                                ItemEntryString ie = new ItemEntryString(transSubStrings, CurrHeader);
                                Debug.WriteLine("\t\t\t[SaleType {0}] Item:{1}, Dept:{2}, ExtPrice:{3}",ie.SaleType, ie.ItemCode, ie.Department, ie.ExtendedPrice);

                                // A blank item code is logged and then aborts the whole Parse with
                                // an exception.
                                if (String.IsNullOrWhiteSpace(ie.ItemCode))
                                {
                                    string errorMessage = "Record detected with no item code: Assume PLU 01";
                                    LogItemDebugMessage(ie, errorMessage);
                                    throw new Exception(errorMessage);
                                }

                                // Refund key (the only way to set RefundKeyPressed bit = 1) in back office can return an item
                                if (ie.RefundKeyPressed && ie.SaleType != "0" && ie.SaleType != "2" && ie.SaleType != "5" && ie.SaleType != "3" )
                                {
                                    LogItemDebugMessage(ie, "override SaleType to 2 because RefundKey pressed");
                                    ie.SaleType = "2";
                                }

                                // Each entry is placed either in CurrHeader.Items or under a
                                // parent's Coupons or Deposits; every add here uses the
                                // collection's current count as both key and SequenceId, so keys
                                // run 0, 1, 2 and can be read back by index.
                                switch (ie.SaleType)
                                {
                                    case "7": // store coupon stand-alone
                                        // First choice of parent: a preceding data entry whose
                                        // UserData2 is 41 or 56 names the item code in UserData3,
                                        // matched against items already in this transaction.
                                        ItemEntryString parentItem = null;
                                        if (LastDataEntry != null)
                                        {
                                            if (LastDataEntry.UserData2 == "41" || LastDataEntry.UserData2 == "56")
                                            {
                                                String linkedItemCode = LastDataEntry.UserData3;

                                                // search the transaction items for the one matching the linked item code
                                                foreach (object key in CurrHeader.Items.Keys)
                                                {
                                                    ItemEntryString itemx = (ItemEntryString)CurrHeader.Items[key];
                                                    if (itemx.ItemCode == linkedItemCode)
                                                    {
                                                        parentItem = itemx;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        // reset the the last data entry anyway so UserData3 doesn't come back on the next coupon
                                        LastDataEntry = null;

                                        // Second choice, skipped when the last attachable item is
                                        // type 6 or when a type 3 or standalone coupon cleared it;
                                        // if no earlier item shares the coupon's department the
                                        // coupon stays unlinked.
                                        if (parentItem == null && LastItemEntry != null && LastItemEntry.SaleType != "6" )
                                        {
                                            // search in reverse order through items, finding a match on department will be sufficient
                                            // for tying the coupon to a specific item
                                            int idx = CurrHeader.Items.Count - 1;
                                            while (idx >= 0)
                                            {
                                                ItemEntryString itemx = CurrHeader.Items[idx] as ItemEntryString;
                                                if (itemx.Department == ie.Department)
                                                {
                                                    parentItem = itemx;
                                                    break;
                                                }
                                                idx--;
                                            }
                                        }

                                        // Linking happens only to parents of sale type 0 or 8; a
                                        // parent of any other type leaves the coupon as its own
                                        // line.
                                        if (parentItem != null && (parentItem.SaleType == "0" || parentItem.SaleType == "8"))
                                        {
                                            // record item as dangling (as a scan) when item code lookup method is not 3 - like manufacturer coupons
                                            switch(ie.ItemCodeLookupMethod)
                                            {
                                                case "0":
                                                case "1":
                                                case "2":
                                                    // Lookup methods 0, 1 and 2 keep the coupon as its
                                                    // own line and clear LastItemEntry, so a later
                                                    // deposit cannot attach across it.
                                                    ie.SequenceId = CurrHeader.Items.Count;
                                                    CurrHeader.Items.Add(CurrHeader.Items.Count, ie);
                                                    LastItemEntry = null;
                                                    LastDeposit = null;
                                                    break;
                                                case "3":
                                                    // Lookup method 3 nests the coupon under its parent
                                                    // with SequenceId as its position among that
                                                    // parent's coupons; LastItemEntry is kept, so a
                                                    // following deposit still attaches to the previous
                                                    // item.
                                                    ie.SequenceId = parentItem.Coupons.Count;
                                                    parentItem.Coupons.Add(parentItem.Coupons.Count, ie);
                                                    Serilog.Log.Debug("linked coupon {0} with dept {1} and extprice {2:n2} to parent {3} in dept {4}, {5} Term {6} Trans# {7}",
                                                        ie.ItemCode, ie.Department, ie.ExtendedPrice, parentItem.ItemCode, parentItem.Department,
                                                        ie.Parent.TransDateTime, ie.Parent.Terminal, ie.Parent.TransNum);
                                                    break;
                                                default:
                                                    // Any other lookup method stops parsing with
                                                    // ApplicationException.
                                                    string unknownParam = String.Format("Unknown StoreCoupon ItemCodeLookupMethod Type: {0}", ie.ItemCodeLookupMethod);
                                                    throw new ApplicationException(unknownParam);
                                            }
                                        }
                                        else
                                        {
                                            // An unlinked coupon becomes its own line and clears
                                            // LastItemEntry.
                                            ie.SequenceId = CurrHeader.Items.Count;
                                            CurrHeader.Items.Add(CurrHeader.Items.Count, ie);
                                            LastItemEntry = null;
                                            LastDeposit = null;
                                        }
                                        break;
                                    case "1": // deposit attached to a prior item
                                        // Type 1 attaches only when an attachable previous item
                                        // exists and the lookup method is 3; otherwise it becomes
                                        // its own line. LastItemEntry is left as is, so several
                                        // deposits can follow one item.
                                        if (LastItemEntry != null && ie.ItemCodeLookupMethod == "3")
                                        {
                                            ie.SequenceId = LastItemEntry.Deposits.Count;
                                            LastItemEntry.Deposits.Add(LastItemEntry.Deposits.Count, ie);
                                        }
                                        else
                                        {
                                            ie.SequenceId = CurrHeader.Items.Count;
                                            CurrHeader.Items.Add(CurrHeader.Items.Count, ie);
                                        }
                                        break;
                                    // Same placement rule as type 1.
                                    case "9": // deposit attached to prior item - only used on manual item entry at POS
                                        if (LastItemEntry != null && ie.ItemCodeLookupMethod == "3")
                                        {
                                            ie.SequenceId = LastItemEntry.Deposits.Count;
                                            LastItemEntry.Deposits.Add(LastItemEntry.Deposits.Count, ie);
                                        }
                                        else
                                        {
                                            ie.SequenceId = CurrHeader.Items.Count;
                                            CurrHeader.Items.Add(CurrHeader.Items.Count, ie);
                                        }
                                        break;
                                    case "3": // deposit return stand-alone
                                        // Becomes its own line and clears LastItemEntry, so a
                                        // later type 1 or 9 entry cannot attach across it.
                                        ie.SequenceId = CurrHeader.Items.Count;
                                        CurrHeader.Items.Add(CurrHeader.Items.Count, ie);
                                        LastItemEntry = null;
                                        break;
                                    case "0":
                                    case "2":
                                    case "4":
                                    case "5":
                                    case "6":
                                    case "8":
                                        // These are the only sale types that become LastItemEntry.
                                        ie.SequenceId = CurrHeader.Items.Count;
                                        CurrHeader.Items.Add(CurrHeader.Items.Count, ie);
                                        LastItemEntry = ie;
                                        break;
                                    default:
                                        // An unrecognised sale type is logged and aborts Parse.
                                        string unknownType = String.Format("Unknown item SaleType: {0}", ie.SaleType);
                                        LogItemDebugMessage(ie, unknownType);
                                        throw new Exception(unknownType);
                                }
                                // Set after every item entry, nested ones included, so a following
                                // extension string is built against the latest entry.
                                LastDeposit = ie;
                                _itemEntryCount++;
                                break;
                            case 0x02:  // item extension
                                // Built against LastDeposit, which is null only when no item entry
                                // has yet appeared in this record.
                                ItemExtensionString ix = new ItemExtensionString(transSubStrings, LastDeposit);
                                _itemExtensionCount++;
                                break;
                            case 0x11: // data entry
                                // Kept only until the next type 7 coupon, which reads and clears
                                // it.
                                LastDataEntry = new DataEntryString(transSubStrings);
                                break;
                            case 0x99: // user data
                                UserDataString uditem = new UserDataString(transSubStrings);
                                break;
                            default:
                                Debug.WriteLine("IGNORING STRING TYPE {0:X2}", stringType);
                                break;
                        }
                    }
                    _transactions.Add(CurrHeader);
                    break;
                default:
                    Debug.WriteLine("\tUnhandled record type {0:X2}", recordType);
                    break;
            }

        }

        // parse a byte array into substrings
        private List<byte[]> ParseString(byte[] s)
        {
            // Scans from the first quote; each colon closes the current substring, and a quote
            // ends the string only as the last byte. A quote followed by anything but a comma is
            // kept as data and one followed by a comma is dropped, so quotes beside a colon stay
            // in the substrings: the string "A":"B" yields A" and "B. Substring 0 therefore starts
            // with the string-type byte.
            List<byte[]> substrings = new List<byte[]>();
            List<byte> subbytes = null;

            TlogSubstringState state = TlogSubstringState.StartSubstring;
            for (int i = 0; i < s.Length; i++)
            {
                byte readBuffer = s[i];
                bool fLookAhead = false;
                byte lookAheadBuffer = 0;
                if (i < s.Length-1)
                {
                    fLookAhead = true;
                    lookAheadBuffer = s[i + 1];
                }
                
                switch (state)
                {
                    case TlogSubstringState.StartSubstring: // find the start of a substring character - leading double quote (0x22)
                        if (readBuffer == B_DOUBLE_QUOTE_22)           // starting substring
                        {
                            subbytes = new List<byte>();
                            state = TlogSubstringState.InSubstring;
                        }
                        break;
                    case TlogSubstringState.InSubstring:
                        if (readBuffer == B_COLON_3A)                  // substring is terminated by a double-quote/colon/double-quote (0x22 0x3A 0x22)
                        {
                            substrings.Add(subbytes.ToArray());
                            subbytes = new List<byte>();
                        }
                        else if (readBuffer == B_DOUBLE_QUOTE_22)      // or a string is terminated by a double-quote/comma/double-quote then 0x0A
                        {
                            // double quotes should be doubled-up if there is an actual double quote inside a string - but it isn't always done

                            if (fLookAhead && lookAheadBuffer != B_COMMA_2C)
                                subbytes.Add(readBuffer);
                            else if (!fLookAhead)
                            {
                                // add the substring ending with the double quote

                                substrings.Add(subbytes.ToArray());
                                // Reached only at the last byte, so EndOfString never sees further
                                // input within the same string.
                                state = TlogSubstringState.EndOfString;
                            }
                        }
                        else
                            subbytes.Add(readBuffer);
                        break;
                    case TlogSubstringState.EndOfString:
                        break;
                }
            }
            // If the string does not end with a quote, the bytes collected since the last colon
            // are left out of the result.
            return substrings;
        }

        // parse a byte array into substrings
        private List<byte[]> ParseExceptionLogToSubStrings(List<byte> bytes) 
        {
            // Substring 0 is the single byte after the opening quote; the buffer for substring 1
            // is created at the next colon, so the type byte must be followed by a colon.
            // Substring 1 ends at a quote and the next two bytes are skipped; after that
            // substrings split on quote, colon, quote, and the final quote closes the last one.
            // Bytes quote, T, colon, 1, 2, quote, comma, quote, A, quote, colon, quote, B, quote
            // yield T, 12, A and B.
            List<byte[]> substrings = new List<byte[]>();
            List<byte> subbytes = null;

            ExStringState state = ExStringState.ExStringType;
            for (int i = 0; i < bytes.Count; i++)
            {
                byte readBuffer = bytes[i];
 
                switch (state)
                {
                    case ExStringState.ExStringType: // find the start of a substring character - leading double quote (0x22)
                        if (readBuffer == B_DOUBLE_QUOTE_22)           // explicit double-quote detected?
                            break;
                        substrings.Add(new byte[] { readBuffer });
                        state = ExStringState.Terminal;
                        break;
                    case ExStringState.Terminal:
                        if (readBuffer == B_COLON_3A)                  // substring is terminated by a double-quote/colon/double-quote (0x22 0x3A 0x22)
                        {
                            subbytes = new List<byte>();
                        }
                        else if (readBuffer == B_DOUBLE_QUOTE_22)      // or a string is terminated by a double-quote/comma/double-quote then 0x0A
                        {
                            substrings.Add(subbytes.ToArray());
                            state = ExStringState.SubStrings;
                            subbytes = new List<byte>();
                            // Together with the loop's own increment this skips the two bytes
                            // after the closing quote, landing on the first data byte of the next
                            // substring.
                            i += 2;
                        }
                        else
                            subbytes.Add(readBuffer);
                        break;
                    case ExStringState.SubStrings:
                        byte nextByte = 0;
                        if (i < bytes.Count - 1)
                            nextByte = bytes[i + 1];

                        byte thirdByte = 0;
                        if (i < bytes.Count - 2)
                            thirdByte = bytes[i + 2];

                        // Only a quote that is the record's last byte closes the final substring;
                        // a record not ending in a quote loses it.
                        if (readBuffer == B_DOUBLE_QUOTE_22 && i == bytes.Count - 1)
                        { 
                            substrings.Add(subbytes.ToArray());
                            state = ExStringState.End;
                        }
                        else if (readBuffer == B_DOUBLE_QUOTE_22 && nextByte == B_COLON_3A && thirdByte == B_DOUBLE_QUOTE_22)
                        {
                            substrings.Add(subbytes.ToArray());
                            subbytes = new List<byte>();
                            // Skips the colon and the following quote.
                            i += 2;
                        }
                        else
                            subbytes.Add(readBuffer);
                        break;
                    case ExStringState.End:
                        break;
                }
            }
            return substrings;
        }

        // parse a byte array into substrings
        private List<byte[]> ParseTransHeaderRecord(List<byte> tbytes)
        {
            // Splits a transaction record into its strings, each kept with both quotes: a string
            // opens at a quote and closes at a quote followed by a comma, or at a quote that is
            // the record's last byte. Bytes between strings, such as the commas, are skipped, and
            // a quote followed by a comma inside the data would end a string early. The bytes
            // "A","B" yield "A" and "B".
            List<byte[]> tstrings = new List<byte[]>();
            List<byte> s = null;

            TlogStringState state = TlogStringState.StartString;
            for (int i = 0; i < tbytes.Count; i++)
            {
                byte readBuffer = tbytes[i];
                bool fLookAhead = false;
                byte lookAheadBuffer = 0;
                if (i < tbytes.Count - 1)
                {
                    fLookAhead = true;
                    lookAheadBuffer = tbytes[i + 1];
                }

                switch (state)
                {
                    case TlogStringState.StartString: // find the start of a string character - leading double quote (0x22)
                        if (readBuffer == B_DOUBLE_QUOTE_22)           // starting substring
                        {
                            s = new List<byte>();
                            s.Add(readBuffer);
                            state = TlogStringState.InString;
                        }
                        break;
                    case TlogStringState.InString:
                        if (readBuffer == B_DOUBLE_QUOTE_22 && !fLookAhead)                  // Header records are comma delimited with no comma on the last string
                        {
                            s.Add(readBuffer);
                            tstrings.Add(s.ToArray());
                            state = TlogStringState.StartString;
                        }
                        else if (readBuffer == B_DOUBLE_QUOTE_22 & lookAheadBuffer == B_COMMA_2C)  // but a string is terminated by a double-quote/comma
                        {
                            s.Add(readBuffer);
                            tstrings.Add(s.ToArray());
                            state = TlogStringState.StartString;
                        }
                        else
                        {
                            s.Add(readBuffer);
                        }
                        break;
                }
            }
            return tstrings;
        }

        /// <summary>
        /// Call after Parse. Calling this twice adds every count again.
        /// </summary>
        public void Process(List<String> ignorePairs = null)
        {
            // Each transaction not matched by ignorePairs goes through ProcessHeader, which fills
            // item summaries, hierarchy sales, customer counts and _subDeptDistinctItems;
            // item-count rollups follow only after every transaction has been processed.
            foreach (HeaderString header in _transactions)
            {
                bool ignore = false;

                // loop through list of pairs to ignore
                if (ignorePairs != null && ignorePairs.Count > 0)
                {
                    foreach (String s in ignorePairs)
                    {
                        // Pairs are "terminal:transaction" compared as integers, so "12:345"
                        // matches Terminal "012" and TransNum "0345"; a pair without a colon or
                        // with non-numeric parts throws, as do non-numeric header fields.
                        String[] split = s.Split(':');
                        int stery = Int32.Parse(split[0]);
                        int strans = Int32.Parse(split[1]);
                        int hdrTery = Int32.Parse(header.Terminal);
                        int hdrTrans = Int32.Parse(header.TransNum);
                        if (stery == hdrTery && strans == hdrTrans)
                        {
                            ignore = true;
                            break;
                        }
                    }
                }

                // Ignored transactions are logged only; they add to no count or summary but stay
                // in _transactions and in both DataTable exports.
                if (ignore)
                    Log.Information("ignore Terminal {0}, Trans {1}, GrossNegative:{2:n2}, GrossPositive:{3:n2}", 
                        header.Terminal, header.TransNum, header.GrossNegative, header.GrossPositive);
                else
                    ProcessHeader(header);                          // total up subdepartment item counts
            }


            // total the item counts across subdepartments - levels up
            foreach (object o in _subDeptDistinctItems.Keys)
            {
                // The key's first five characters are the zero-padded department written by
                // ProcessHeader; quantities for every item code under that subdepartment add
                // together, so the result is a net quantity.
                Int16 subdept = Int16.Parse(o.ToString().Substring(0, 5));
                double qty = (double)_subDeptDistinctItems[o];

                double iCount = 0.0;
                double tCount = 0.0;
                // add up distinct items for subdepartment to sub dept hashtable 
                if (_subDeptItemCount.ContainsKey(subdept) == true)
                {
                    tCount = (double)_subDeptItemCount[subdept];
                    iCount = tCount + qty;
                    _subDeptItemCount[subdept] = iCount;
                }
                else
                {
                    _subDeptItemCount.Add(subdept, qty);
                }

                // hashtable lookup for increasing hierarchy levels 
                // if it is not in the subdept dept it's not in the POS or was incorrectly configured
                if (_subdeptDept != null)
                {
                    // An unmapped subdepartment keeps its own count and still reaches the store
                    // total, but adds nothing to department or group counts.
                    if (!_subdeptDept.ContainsKey(subdept))
                    {
                        string warningMessage = string.Format("Unknown POS subdepartment {0}", subdept);
                        // Each unknown subdepartment is warned about once, however many item codes
                        // share it.
                        if (!_warningMessages.Contains(warningMessage))
                            _warningMessages.Add(warningMessage);
                        continue;       // skip next steps
                    }
                    Int16 dept = (Int16)_subdeptDept[subdept];

                    // total item count by department
                    if (_deptItemCount.ContainsKey(dept) == true)
                    {
                        tCount = (double)_deptItemCount[dept];
                        iCount = tCount + qty;
                        _deptItemCount[dept] = iCount;
                    }
                    else
                    {
                        _deptItemCount.Add(dept, qty);
                    }

                    // total up item counts for groups - working up the hierarchy
                    if (_grouping != null && _grouping.ContainsKey(dept))
                    {
                        // The grouping table is looked up by department here, not by
                        // subdepartment.
                        string group = (string)_grouping[dept];

                        if (_groupItemCount.ContainsKey(group) == true)
                        {
                            tCount = (double)_groupItemCount[group];
                            iCount = tCount + qty;
                            _groupItemCount[group] = iCount;
                        }
                        else
                        {
                            _groupItemCount.Add(group, qty);
                        }
                    }

                }
            }

            // after reduction of subdepartment item counts
            // grab from subdept counts and use to increment 
            // department and store-level counts.
            // Due to the way subdepartments are defined for it
            // must be summed here rather than as we go
            foreach (object o in _subDeptItemCount.Keys)
            {
                // Sums every subdepartment, mapped or not, so the store total can exceed the sum
                // of department counts.
                double cnt = (double)_subDeptItemCount[o];
                _storeItemCount += cnt;
            }

            // build sorted subdepartment summary arraylist
            UpdateGroupSummaryRecsWithCounts();
        }

        /// <summary>
        /// Handles one transaction: ProcessItem for each top-level item, net signed quantity per
        /// department and item code into _subDeptDistinctItems, then one customer count for each
        /// touched subdepartment, department and grouping, and one store customer if anything
        /// counted. Coupons and deposits nested under items are handled inside ProcessItem and add
        /// nothing to these counts.
        /// </summary>
        private void ProcessHeader(HeaderString header)
        {
            // Process header - this layer of the transaction is the lowest level that we can establish customer counts per sub-department, dept and grouping level
            Hashtable subHash = new Hashtable();
            // department hashtable
            Hashtable deptHash = new Hashtable();
            // grouping level
            Hashtable groupHash = new Hashtable();
            string sk = "";

            // loop through the items
            foreach (object o in header.Items.Keys)
            {
                ItemEntryString item = (ItemEntryString)header.Items[o];

                // An unknown department is only logged here.
                if (_subdeptDept != null && !_subdeptDept.ContainsKey(item.Department))
                    LogItemDebugMessage(item, string.Format("Invalid department: '{0}'", item.Department));

                ProcessItem(item);

                // Only sale types 0, 2, 4, 5 and 8 change item quantities; types 1, 3, 9 and
                // coupon types 6 and 7 do not.
                if ((item.SaleType == "0" | item.SaleType == "2" | item.SaleType == "4" | item.SaleType == "5") | item.SaleType == "8")
                {
                    // Sign table: for types 0 and 4 it is -1 when exactly one of cancel and refund
                    // is pressed; for types 2 and 5 it is -1 unless cancel is pressed; for type 8
                    // it is always -1. A type 2 line of quantity 3 without cancel adds -3.
                    int multiplier = 1;
                    switch (item.SaleType)
                    {
                        case "0":
                            if (!item.CancelKeyPressed && item.RefundKeyPressed)
                                multiplier = -1;
                            if ( item.CancelKeyPressed && !item.RefundKeyPressed )
                                    multiplier = -1;
                            break;
                        case "2":
                            if (!item.CancelKeyPressed)
                                multiplier = -1;
                            else if (item.StoreCouponKeyPressed && item.DepositKeyPressed)
                                multiplier = 1;
                            break;
                        case "4":
                            if (!item.CancelKeyPressed && item.RefundKeyPressed)
                                multiplier = -1;
                            if (item.CancelKeyPressed && !item.RefundKeyPressed)
                                multiplier = -1;
                            break;
                        case "5":
                            if (!item.CancelKeyPressed)
                                multiplier = -1;
                            else if (item.StoreCouponKeyPressed && item.DepositKeyPressed)
                                multiplier = 1;
                            break;
                        case "8":
                            multiplier = -1;
                            break;
                        default:
                            break;
                    }

                    // total count of the quantity
                    double qtyCount = (double)item.Quantity * multiplier;

                    // subHash adds the item count to distinct items per subdepartment
                    sk = item.Department.ToString("00000") + item.ItemCode;
                    // Department 12 with item code 4011 gives the key "000124011"; repeated lines
                    // net out under the same key across all transactions.
                    if (!_subDeptDistinctItems.ContainsKey(sk))
                    {
                        _subDeptDistinctItems.Add(sk, qtyCount);
                    }
                    else
                    {
                        double cnt = (double)_subDeptDistinctItems[sk];
                        _subDeptDistinctItems[sk] = cnt + qtyCount;
                    }

                }


                // add count and sales to department specific reporting
                if ((item.SaleType == "0" | item.SaleType == "1" | item.SaleType == "2" |
                     item.SaleType == "3" | item.SaleType == "4" | item.SaleType == "5" | item.SaleType == "8") | item.SaleType == "9")
                {
                    // Every type except coupon types 6 and 7 marks its subdepartment as visited,
                    // deposits and returns included.
                    sk = item.Department.ToString("00000");
                    if (!subHash.ContainsKey(sk))
                        subHash.Add(sk, sk);
                }

            } // for each item in transaction

            // add customer count for each unique subdepartment in transaction
            int customerCount = 0;
            foreach (object o in subHash.Keys)
            {
                // Keys were padded strings; parsing back gives the Int16, so "00012" becomes 12.
                Int16 csk = Int16.Parse(o.ToString());
                if (_subDeptCustomerCount.ContainsKey(csk))
                {
                    customerCount = (int)_subDeptCustomerCount[csk];
                    customerCount++;
                    _subDeptCustomerCount[csk] = customerCount;
                }
                else
                {
                    _subDeptCustomerCount.Add(csk, 1);
                }

                // get the distinct departments
                if (_subdeptDept != null)
                {
                    // A subdepartment with no department still gets its own customer count and can
                    // still make this a store customer, but adds no department or group count.
                    if (!_subdeptDept.ContainsKey(csk))
                    {
                        Log.Warning(string.Format("Can't find department for subdept '{0:g0}'", csk));

                        Log.Warning(string.Format("TransNum: {0}, Date/Time:{1}, TransType:{2}, Terminal:{3}, Opr:{4}",
                                header.TransNum, header.TransDateTime, header.TransType, header.Terminal, header.Opr));
                        continue;       // skip next steps
                    }
                    Int16 dept = (Int16)_subdeptDept[csk];
                    if (!deptHash.ContainsKey(dept))
                        deptHash.Add(dept, dept);
                }
            }

            // add customer count for each unique department in transaction
            foreach (object o in deptHash.Keys)
            {

                Int16 dept = (Int16)o;
                if (_deptCustomerCount.ContainsKey(dept))
                {
                    customerCount = (int)_deptCustomerCount[dept];
                    customerCount++;
                    _deptCustomerCount[dept] = customerCount;
                }
                else
                {
                    _deptCustomerCount.Add(dept, 1);
                }

                if (_grouping != null)
                {
                    if (_grouping.ContainsKey(dept))
                    {
                        // add to major grouping hashtable
                        string group = (string)_grouping[dept];
                        if (!groupHash.ContainsKey(group))
                            groupHash.Add(group, group);
                    }
                }
            }


            // add customer count for each grouping
            foreach (object o in groupHash.Keys)
            {
                string group = (string)o;
                if (_groupCustomerCount.ContainsKey(group))
                {
                    customerCount = (int)_groupCustomerCount[group];
                    customerCount++;
                    _groupCustomerCount[group] = customerCount;
                }
                else
                {
                    _groupCustomerCount.Add(group, 1);
                }
            }

            // A transaction with no items, or only coupon lines, adds no store customer.
            if (subHash.Count > 0)
                _storeCustomerCount++;

        }

        /// <summary>
        /// Posts one top-level item: its signed quantity and dollars go into the per-day
        /// TlogItemSummary, linked coupons and deposits adjust that summary or their own, and the
        /// signed salesAmount then flows to subdepartment, department, grouping, store and time
        /// summaries when the item's type is included. Coupon types 6 and 7 go to TrackCouponSales
        /// instead and leave salesAmount at zero.
        /// </summary>
        private void ProcessItem(ItemEntryString item)
        {
            decimal salesAmount = 0;

            // Breaks into an attached debugger for one specific item code; it has no effect when
            // no debugger is attached.
            if (item.ItemCode == "7152410027" && Debugger.IsAttached)
                Debugger.Break();

            // Fetched or created empty for every type, coupons included, and the item code must be
            // numeric; movement is then counted once per line for this item code and department.
            TlogItemSummary summary = GetTlogItemSummary(item);

            // track item movement by department
            UpdateItemDepartmentCounts(item.ItemCode, item.Department);

            switch (item.SaleType)
            {
                case "0":
                case "1":
                case "4":
                    // All four cancel and refund combinations are handled: a plain sale or refund
                    // plus cancel adds, refund alone or cancel alone subtracts. Quantity 2 at 5.00
                    // with only refund pressed gives -2 and -5.00.
                    if (!item.RefundKeyPressed && !item.CancelKeyPressed)
                    {
                        summary.SalesQuantity += item.Quantity;
                        summary.SalesDollars += item.ExtendedPrice;
                        salesAmount += item.ExtendedPrice;
                    }
                    else if (item.RefundKeyPressed && !item.CancelKeyPressed)
                    {
                        summary.SalesQuantity -= item.Quantity;
                        summary.SalesDollars -= item.ExtendedPrice;
                        salesAmount += (item.ExtendedPrice * -1.0m);
                    }
                    else if (item.RefundKeyPressed && item.CancelKeyPressed)
                    {
                        summary.SalesQuantity += item.Quantity;
                        summary.SalesDollars += item.ExtendedPrice;
                        salesAmount += item.ExtendedPrice;
                    }
                    else if (!item.RefundKeyPressed && item.CancelKeyPressed)
                    {
                        summary.SalesQuantity -= item.Quantity;
                        summary.SalesDollars -= item.ExtendedPrice;
                        salesAmount += (item.ExtendedPrice * -1.0m);
                    }
                    else
                    {
                        LogItemDebugMessage(item, "unknown refund/cancel combination");
                        throw new Exception("unknown refund/cancel combination");
                    }
                    break;
                // Type 2 adds when both the store coupon and deposit keys are pressed or when
                // cancel is pressed, and subtracts otherwise.
                case "2":
                    // item being returned
                    if (item.StoreCouponKeyPressed && item.DepositKeyPressed)
                    {
                        summary.SalesQuantity += item.Quantity;
                        summary.SalesDollars += item.ExtendedPrice;
                        salesAmount += item.ExtendedPrice;
                    }
                    else if (!item.CancelKeyPressed)
                    {
                        summary.SalesQuantity -= item.Quantity;
                        summary.SalesDollars -= item.ExtendedPrice;
                        salesAmount += (item.ExtendedPrice * -1.0m);
                    }
                    else if (item.CancelKeyPressed)
                    {
                        summary.SalesQuantity += item.Quantity;
                        summary.SalesDollars += item.ExtendedPrice;
                        salesAmount += item.ExtendedPrice;
                    }
                    else
                    {
                        LogItemDebugMessage(item, "unknown refund/cancel combination");
                        throw new Exception("unknown refund/cancel combination");
                    }
                    break;
                case "3":
                    // Without cancel, type 3 subtracts unless both the store coupon and deposit
                    // keys are pressed; with cancel it adds.
                    if (!item.CancelKeyPressed)
                    {
                        if (item.StoreCouponKeyPressed && item.DepositKeyPressed)
                        {
                            summary.SalesQuantity += item.Quantity;
                            summary.SalesDollars += item.ExtendedPrice;
                            salesAmount += item.ExtendedPrice;
                        }
                        else
                        {
                            summary.SalesQuantity -= item.Quantity;
                            summary.SalesDollars -= item.ExtendedPrice;
                            salesAmount += (item.ExtendedPrice * -1.0m);
                        }
                    }
                    else
                    {
                        summary.SalesQuantity += item.Quantity;
                        summary.SalesDollars += item.ExtendedPrice;
                        salesAmount += item.ExtendedPrice;
                    }
                    break;
                case "8":   // an offset when the extended total for an item in Manual Entry mode exceeds the maximum dollar value
                    // Types 8, 5 and 9 always subtract, whatever keys were pressed.
                    summary.SalesQuantity -= item.Quantity;
                    summary.SalesDollars -= item.ExtendedPrice;
                    salesAmount += (item.ExtendedPrice * -1.0m);
                    break;
                case "5":
                case "9":   // item code 133 - field returns, container fees attached as deposit, with deposit return extension to indicate weight of the returned items
                    summary.SalesQuantity -= item.Quantity;
                    summary.SalesDollars -= item.ExtendedPrice;
                    salesAmount += (item.ExtendedPrice * -1.0m);
                    break;
                case "7": // stand-alone manufacturer coupon, update by department later in the transaction walk

                    TrackCouponSales(item);
                    break;
                case "6": // linked manufacturer coupon
                    if (item.ManufacturerCouponKeyPressed)
                    {
                        // ignore the manufacturer coupon as it is a stand-alone net-value coupon
                        break;
                    }
                    // track the coupon as a lower-priority in the hierarchy AFTER all of the items are walked through at the department level and
                    // item summary results have already been accounted for - there could be several lower items in the same department that 
                    // would all compete to get the coupon value added to them.  The items have already been tracked against the growing item
                    // appearing and shelf movement counters
                    TrackCouponSales(item);
                    break;
                default:
                    throw new Exception(String.Format("Unrecognized Item SaleType: {0} [ItemCode:{3}, TransNum:{1}, Terminal:{2}",item.SaleType,item.Parent.TransNum,item.Parent.Terminal, item.ItemCode));
            }

            // linked coupons always drive the movement counter; their sales are only counted when store coupons are included in sales
            foreach (object o in item.Coupons.Keys)
            {
                // Parsing links coupons to type 0 and 8 parents; any parent type without a case
                // below throws, stopping Process.
                ItemEntryString IndItem = (ItemEntryString)item.Coupons[o];
                TrackCouponMovementLinked(IndItem, item);
                if (!IncludeStoreCouponInSales)
                {
                    LogItemWarning(IndItem, "store coupons not included in sales (movement tracked)");
                    continue;
                }
                // multiple item types can have an attached (linked) coupon
                switch (item.SaleType)
                {
                    // Under a type 0 parent, a cancelled coupon adds its price back, an
                    // uncancelled coupon on a plain sale subtracts it, and one on a refunded or
                    // cancelled parent adds it. A 0.50 coupon on a plain sale lowers both the
                    // item's dollars and salesAmount by 0.50.
                    case "0":
                        if (IndItem.CancelKeyPressed)
                        {
                            summary.SalesDollars += IndItem.ExtendedPrice;
                            salesAmount += IndItem.ExtendedPrice;
                        }
                        else if (!item.RefundKeyPressed && !item.CancelKeyPressed)
                        {
                            summary.SalesDollars -= IndItem.ExtendedPrice;
                            salesAmount -= IndItem.ExtendedPrice;
                        }
                        else
                        {
                            summary.SalesDollars += IndItem.ExtendedPrice;
                            salesAmount += IndItem.ExtendedPrice;
                        }
                        break;
                    case "2":
                        summary.SalesDollars += IndItem.ExtendedPrice;
                        salesAmount += IndItem.ExtendedPrice;
                        break;
                    case "3":
                        summary.SalesDollars -= IndItem.ExtendedPrice;
                        salesAmount -= IndItem.ExtendedPrice;
                        break;
                    case "4":
                        // sale
                        if (!item.RefundKeyPressed && !item.CancelKeyPressed)
                        {
                            summary.SalesDollars -= IndItem.ExtendedPrice;
                            salesAmount -= IndItem.ExtendedPrice;
                        }
                        // return
                        else
                        {
                            summary.SalesDollars += IndItem.ExtendedPrice;
                            salesAmount += IndItem.ExtendedPrice;
                        }
                        break;
                    // In both branches the outcome is the same rule: subtract when the coupon
                    // itself is not cancelled, add back when it is.
                    case "8":
                        // sale but voided
                        if (item.CancelKeyPressed == IndItem.CancelKeyPressed)
                        {
                            if (!item.CancelKeyPressed)
                            {
                                summary.SalesDollars -= IndItem.ExtendedPrice;
                                salesAmount -= IndItem.ExtendedPrice;
                            }
                            else
                            {
                                summary.SalesDollars += IndItem.ExtendedPrice;
                                salesAmount += IndItem.ExtendedPrice;
                            }
                        }
                        // return but voided
                        else
                        {
                            if (!IndItem.CancelKeyPressed)
                            {
                                summary.SalesDollars -= IndItem.ExtendedPrice;
                                salesAmount -= IndItem.ExtendedPrice;
                            }
                            else
                            {
                                summary.SalesDollars += IndItem.ExtendedPrice;
                                salesAmount += IndItem.ExtendedPrice;
                            }
                        }
                        break;
                    default:
                        throw new Exception(String.Format("Unrecognized Coupon for Item SaleType:{0} [ItemCode:{3}, Coupon:{4}, TransNum:{1}, Terminal:{2}", item.SaleType, item.Parent.TransNum, item.Parent.Terminal, item.ItemCode, IndItem.ItemCode));
                }
            }

            foreach (object o in item.Deposits.Keys)
            {
                // Each deposit gets its own per-day summary under the deposit's item code and its
                // own line count, before its parent's type is checked.
                ItemEntryString deposit = (ItemEntryString)item.Deposits[o];
                UpdateItemDepartmentCounts(deposit.ItemCode, deposit.Department);
                TlogItemSummary depositSummary = GetTlogItemSummary(deposit);

                decimal depositAmount = 0;
                // Sign comes from the parent's type: 0 adds, 2 and 8 subtract; under any other
                // parent the deposit is logged, warned about and skipped, its movement already
                // counted.
                switch (item.SaleType)
                {
                    case "0":
                        depositAmount = deposit.ExtendedPrice;
                        depositSummary.SalesDollars += deposit.ExtendedPrice;
                        depositSummary.SalesQuantity += deposit.Quantity;
                        break;
                    case "2":
                        depositAmount = deposit.ExtendedPrice * -1.0m;
                        depositSummary.SalesDollars -= deposit.ExtendedPrice;
                        depositSummary.SalesQuantity -= deposit.Quantity;
                        break;
                    case "8": // voided item
                        depositAmount = deposit.ExtendedPrice * -1.0m;
                        depositSummary.SalesDollars -= deposit.ExtendedPrice;
                        depositSummary.SalesQuantity -= deposit.Quantity;
                        break;
                    default:
                        string err = String.Format("Unrecognized Deposit {4} attached to Item, SaleType:{0} [ItemCode:{3}, TransNum:{1}, Terminal:{2}", item.SaleType, item.Parent.TransNum, item.Parent.Terminal, item.ItemCode, deposit.ItemCode);
                        LogItemDebugMessage(item, err);
                        _warningMessages.Add(err);
                        continue;
                }

                // Deposit dollars reach the hierarchy under the parent's department rather than
                // the deposit's, and never reach the time summary.
                bool fDepositIncludeInSales = false;
                if (item.SaleType == "0" && IncludeDepositInSales)
                    fDepositIncludeInSales = true;
                if (item.SaleType == "2" && IncludeDepositReturnInSales)
                    fDepositIncludeInSales = true;
                if (item.SaleType == "8" && IncludeDepositReturnInSales)
                    fDepositIncludeInSales = true;

                if (fDepositIncludeInSales)
                {
                    UpdateSubdepartmentSummaryForSales(item.Department, depositAmount);
                    UpdateDepartmentSummaryForSales(item.Department, depositAmount);
                    if (_subdeptDept != null && _subdeptDept.ContainsKey(item.Department))
                        UpdateMajorGroupingSummaryForSales((Int16)_subdeptDept[item.Department], depositAmount);
                    UpdateStoreSummaryForSales(depositAmount);
                }
            }

            // don't insert things into _items with zero dollar sales- these are the already reprocessed originals
            if (summary.SalesDollars == 0.0m && summary.SalesQuantity == 0.0m)
            {
                // The key is the date plus the raw item code; a summary netting to zero, such as a
                // sale and its cancel on the same day, is dropped and recreated empty if the code
                // appears again.
                object o = item.Parent.TransDateTime.ToString("yyMMdd") + "." + item.ItemCode;
                _items.Remove(o);
            }

            // update department summary hash table
            if (_grouping != null && _subdeptDept.ContainsKey(item.Department))
            {
                // Reached only when a grouping table exists and the item's department is mapped;
                // unmapped items add no hierarchy dollars.
                Int16 subdepartment = item.Department;
                Int16 department = (Int16)_subdeptDept[item.Department];

                // don't increase department summary value if grouping hashtable doesn't know about
                // the department.  this strongly indicates a misconfiguration in our POS to O/B item/subdept mappings
                if (!_grouping.ContainsKey(department))
                    return;

                // Types 0, 2, 6 and 8 always count; types 6 and 7 carry zero in salesAmount at
                // this point.
                bool fTransactionIncludesSales = true;
                if (item.SaleType == "1" && !IncludeDepositInSales)
                    fTransactionIncludesSales = false;
                if (item.SaleType == "3" && !IncludeDepositReturnInSales)
                    fTransactionIncludesSales = false;
                if (item.SaleType == "4" && !IncludeMiscInSales)
                    fTransactionIncludesSales = false;
                if (item.SaleType == "5" && !IncludeMiscReturnInSales)
                    fTransactionIncludesSales = false;
                if (item.SaleType == "7" && !IncludeStoreCouponInSales)
                    fTransactionIncludesSales = false;
                if (item.SaleType == "9" && !IncludeDepositReturnInSales)
                    fTransactionIncludesSales = false;

                if (fTransactionIncludesSales)
                {
                    UpdateSubdepartmentSummaryForSales(subdepartment, salesAmount);
                    UpdateDepartmentSummaryForSales(subdepartment, salesAmount);

                    // The department mapped for the subdepartment is the value
                    // UpdateMajorGroupingSummaryForSales looks up in _grouping.
                    Int16 grouping = (Int16)_subdeptDept[subdepartment];

                    UpdateMajorGroupingSummaryForSales(grouping, salesAmount);
                    UpdateStoreSummaryForSales(salesAmount);
                    // The time summary uses the item's own department number and the store number
                    // current at this call.
                    UpdateDepartmentTimeSummary(item.Department, _storeNumber, item.Parent.TransDateTime, salesAmount);
                }
            }


        }

        /// <summary>
        /// Applies a coupon to an item summary: quantity always moves the chosen summary, dollars
        /// only when IncludeStoreCouponInSales is set. The coupon needs its Parent set, and
        /// department lookups need SubdepartmentPluMap.
        /// </summary>
        public void TrackCouponSales(ItemEntryString coupon)
        {
            // Weighted type 7 coupons and coupons whose extension has CouponQty count as one unit,
            // others use their own quantity; a weighted type 7 coupon must carry an Extension,
            // which the first test reads directly.
            decimal defaultQty = 0.0m;
            // linked weighted coupon, 699 key included
            if (coupon.SaleType == "7" && coupon.WeightItem && (coupon.Extension.ScaleWeight || coupon.Extension.WeightOrVolumeKey))
            {
                defaultQty = 1;
            }
            else if (coupon.Extension != null && coupon.Extension.CouponQty)
            {
                // manufacturer coupon with a 198 qty multiplier
                defaultQty = 1;
            }
            else
            {
                defaultQty = coupon.Quantity;
            }

            // figure out multiplier for later calcultions
            int multiplier = -1;
            int quantitySign = 1;
            if (!(!coupon.CancelKeyPressed && !coupon.RefundKeyPressed) || coupon.DepositKeyPressed)
            {
                multiplier = 1;
                quantitySign = -1;
            }


            // lookup the item with the department mapping via _subdepartmentPluMap hashtable
            TlogItemSummary IESummary = null;

            // coupons created by the CouponMultiplier (or possibly a manual process) are created by CouponLinkedDepartment, generating an item code with ####-9 where #### represents the item scanned at the POS.
            // Need to link the movement counter to the department number and NOT the LinkedItemCode lookup to properly track manufacturer coupons (types 20, 98, 97 or 96)
            // and semi-weight items for which we had a starting item code locked in
            if (coupon.ManufacturerCouponKeyPressed)
            {
                IESummary = GetTlogItemSummaryByDept(coupon);
            }
            else if (!coupon.StoreCouponCreatedByCouponMultiplier)
            {
                // Coupons neither made by the coupon multiplier nor carrying the manufacturer key
                // use their own item code.
                IESummary = GetTlogItemSummary(coupon);
            }
            else {
                IESummary = GetTlogItemSummaryByDept(coupon);
            }

            // Only the department lookups can return null, when the PLU map lacks the department
            // or holds a blank code.
            if (IESummary == null)
            {
                LogItemWarning(coupon, "ignoring coupon with unknown dept");
                return;
            }

            IESummary.SalesQuantity += (defaultQty * quantitySign);

            // Quantity has already moved by the time dollars are excluded.
            if (!IncludeStoreCouponInSales)
            {
                LogItemWarning(coupon, "stand-alone store coupons not included in sales (movement tracked)");
                return;
            }

            IESummary.SalesDollars += (coupon.ExtendedPrice * multiplier);

        }

        // for linked coupons to drive movement - no sales - only increase qty
        private void TrackCouponMovementLinked(ItemEntryString coupon, ItemEntryString item)
        {
            // Uses the same unit rule as TrackCouponSales, but checks Extension for null before
            // reading it.
            decimal defaultQty = 0.0m;
            // linked weighted coupon, 699 key included
            if (coupon.SaleType == "7" && coupon.WeightItem && !(coupon.Extension is null) && (coupon.Extension.ScaleWeight || coupon.Extension.WeightOrVolumeKey))
            {
                defaultQty = 1;
            }
            else if (coupon.Extension != null && coupon.Extension.CouponQty)
            {
                // manufacturer coupon with a 198 qty multiplier
                defaultQty = 1;
            }
            else
            {
                defaultQty = coupon.Quantity;
            }

            // Always the coupon's own item code, never the department's mapped item.
            TlogItemSummary IESummary = GetTlogItemSummary(coupon);

            // The sign follows the parent item: types 0, 3, 4 and 6 add, 2 and 8 subtract, any
            // other type leaves the count unchanged.
            switch (item.SaleType) {
                case "0":
                    IESummary.SalesQuantity += defaultQty;
                    break;
                case "2":
                    IESummary.SalesQuantity -= defaultQty;
                    break;
                case "3":
                    IESummary.SalesQuantity += defaultQty;
                    break;
                case "4":
                    IESummary.SalesQuantity += defaultQty;
                    break;
                case "6":
                    IESummary.SalesQuantity += defaultQty;
                    break;
                case "8":
                    IESummary.SalesQuantity -= defaultQty;
                    break;
            }
        }

        /// <summary>
        /// Creates or updates the "SD" record for a subdepartment, keyed by its plain number so 12
        /// gives "12"; nothing is posted while descriptions are absent.
        /// </summary>
        private void UpdateSubdepartmentSummaryForSales(Int16 subdepartment, decimal salesDollarAmount)
        {
            if (_subdeptDesc == null)
                return;

            string sKey = string.Format("{0:g0}", subdepartment);
            GroupSummary gSumRec = null;
            // see if there is already an existing subdepartment record, add metrics
            if (_subDeptSummaryRecs.ContainsKey(sKey))
                gSumRec = _subDeptSummaryRecs[sKey] as GroupSummary;
            else
            {
                // add a new subdepartment record 
                gSumRec = new GroupSummary();
                gSumRec.RecordType = "SD";
                gSumRec.RecordKey = string.Format("{0:g0}", subdepartment);
                // A missing description is labelled rather than skipped, so the record still
                // appears.
                if (_subdeptDesc.ContainsKey(subdepartment))
                    gSumRec.RecordDescription = string.Format("{0}", _subdeptDesc[subdepartment]);
                else
                    gSumRec.RecordDescription = "Unknown Subdepartment";

                // Parent key is the mapped department as text, or empty when unmapped because the
                // Hashtable indexer returns null; _subdeptDept itself must not be null here.
                gSumRec.ParentRecordKey = string.Format("{0:g0}", _subdeptDept[subdepartment]);
                gSumRec.SortKey = 0;
                _subDeptSummaryRecs.Add(sKey, gSumRec);
            }

            gSumRec.SalesDollarAmount += salesDollarAmount;
        }

        /// <summary>
        /// Adds to the "D" record of the subdepartment's department; an unmapped subdepartment or a
        /// missing table posts nothing.
        /// </summary>
        private void UpdateDepartmentSummaryForSales(Int16 subdepartment, decimal salesDollarAmount)
        {
            if (_subdeptDept == null)
                return;
            if (_deptDesc == null)
                return;
            if (!_subdeptDept.ContainsKey(subdepartment))
                return;

            Int16 department = (Int16)_subdeptDept[subdepartment];
            string sKey = string.Format("{0:g0}", department);
            GroupSummary gSumRec = null;
            if (_deptSummaryRecs.ContainsKey(sKey))
                gSumRec = _deptSummaryRecs[sKey] as GroupSummary;
            else
            {
                // add a new department record 
                gSumRec = new GroupSummary();
                gSumRec.RecordType = "D";
                gSumRec.RecordKey = string.Format("{0:g0}", department);
                if (_deptDesc.ContainsKey(department))
                    gSumRec.RecordDescription = string.Format("{0}", _deptDesc[department]);
                else
                    gSumRec.RecordDescription = "Unknown Department";

                gSumRec.ParentRecordKey = "";
                gSumRec.SortKey = 0;
                _deptSummaryRecs.Add(sKey, gSumRec);
            }

            gSumRec.SalesDollarAmount += salesDollarAmount;

        }

        /// <summary>
        /// Looks the argument up in _grouping; callers pass the department number. An unknown key
        /// posts nothing because the Hashtable indexer returns null, and the record's key and
        /// description are both the grouping string.
        /// </summary>
        private void UpdateMajorGroupingSummaryForSales(Int16 subdepartment, decimal salesDollarAmount)
        {
            if (_grouping == null)
                return;
            if (_majorGroupingSummaryRecs == null)
                return;
            string sKey = (string)_grouping[subdepartment];

            if (sKey == null)
                return;

            GroupSummary gSumRec = null;
            if (_majorGroupingSummaryRecs.ContainsKey(sKey))
                gSumRec = _majorGroupingSummaryRecs[sKey] as GroupSummary;
            else
            {
                // add a new grouping record 
                gSumRec = new GroupSummary();
                gSumRec.RecordType = "G";
                gSumRec.RecordKey = string.Format("{0}", sKey);
                gSumRec.RecordDescription = sKey;
                gSumRec.ParentRecordKey = "";
                gSumRec.SortKey = 0;
                _majorGroupingSummaryRecs.Add(sKey, gSumRec);
            }

            gSumRec.SalesDollarAmount += salesDollarAmount;
        }

        /// <summary>
        /// Descriptive fields are rewritten on every call, so the record carries the store number
        /// current at the last posted sale.
        /// </summary>
        private void UpdateStoreSummaryForSales(decimal salesDollarAmount)
        {
            if (_storeSummary == null)
                return;

            _storeSummary.RecordKey = _storeNumber.ToString();
            _storeSummary.RecordType = "T";
            _storeSummary.RecordDescription = "Total Store";
            _storeSummary.ParentRecordKey = "";
            _storeSummary.SortKey = 0;
            _storeSummary.SalesDollarAmount += salesDollarAmount;
        }

        /// <summary>
        /// Copies final counts into summary records that already exist; a level with counts but no
        /// posted sales gets no record, and a record without counts keeps its existing values.
        /// Counts pass through ToString and decimal.Parse.
        /// </summary>
        private void UpdateGroupSummaryRecsWithCounts()
        {
            foreach (string key in _subDeptSummaryRecs.Keys)
            {

                Int16 subDeptKey = Int16.Parse(key);
                GroupSummary gs = (GroupSummary)_subDeptSummaryRecs[key];
                if (_subDeptItemCount.ContainsKey(subDeptKey))
                {
                    gs.ItemCount = decimal.Parse(_subDeptItemCount[subDeptKey].ToString());
                }
                if (_subDeptCustomerCount.ContainsKey(subDeptKey))
                {
                    gs.CustomerCount = decimal.Parse(_subDeptCustomerCount[subDeptKey].ToString());
                }

            }

            foreach (string key in _deptSummaryRecs.Keys)
            {
                Int16 deptkey = Int16.Parse(key);
                GroupSummary gs = (GroupSummary)_deptSummaryRecs[key];

                if (_deptItemCount.ContainsKey(deptkey))
                {
                    gs.ItemCount = decimal.Parse(_deptItemCount[deptkey].ToString());
                }
                if (_deptCustomerCount.ContainsKey(deptkey))
                {
                    gs.CustomerCount = decimal.Parse(_deptCustomerCount[deptkey].ToString());
                }
            }

            foreach (string key in _majorGroupingSummaryRecs.Keys)
            {
                string groupKey = key;
                GroupSummary gs = (GroupSummary)_majorGroupingSummaryRecs[key];
                if (_groupItemCount.ContainsKey(key))
                {
                    gs.ItemCount = decimal.Parse(_groupItemCount[groupKey].ToString());
                }
                if (_groupCustomerCount.ContainsKey(key))
                {
                    gs.CustomerCount = decimal.Parse(_groupCustomerCount[groupKey].ToString());
                }
            }

            // Store totals are copied unconditionally, even when no sale was ever posted to the
            // store record.
            _storeSummary.ItemCount = decimal.Parse(_storeItemCount.ToString());
            _storeSummary.CustomerCount = decimal.Parse(_storeCustomerCount.ToString());
        }

        /// <summary>
        /// department, day, half hour summarization for SCTrends table and forecasting
        /// </summary>
        /// <param name="department"></param>
        /// <param name="storeNumber"></param>
        /// <param name="transDate"></param>
        /// <param name="salesDollars"></param>
        private void UpdateDepartmentTimeSummary(Int16 department, Int16 storeNumber, DateTime transDate, decimal salesDollars)
        {
            //dept, store, date, time
            object o = department.ToString("00000") + "." + storeNumber.ToString("0000") + "." + transDate.ToString("yy-MM-dd:HH:mm");
            // Department 12, store 7, 15 March 2024 at 09:30 gives "00012.0007.24-03-15:09:30", so
            // entries split by minute of transaction time.
            DepartmentTimeSummary ds = null;

            if (_departmentTimeSummary.ContainsKey(o))
            {
                ds = (DepartmentTimeSummary)_departmentTimeSummary[o];
            }
            else
            {
                ds = new DepartmentTimeSummary(department, storeNumber, transDate);
                _departmentTimeSummary.Add(o, ds);
            }

            // Only dollars accumulate; the constructor receives the first transaction time seen
            // for the key.
            ds.SalesDollars += salesDollars;

        }

        /// <summary>
        /// Summary record for the item's own item code on the transaction date
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private TlogItemSummary GetTlogItemSummary(ItemEntryString item)
        {
            // return summary item if one has already been created for item/date
            object o = String.Format("{0:yyMMdd}.{1:g0}", item.Parent.TransDateTime, decimal.Parse(item.ItemCode));
            // Item "00041" on 15 March 2024 gives "240315.41", so codes differing only in leading
            // zeros share a summary; a non-numeric code throws FormatException.
            TlogItemSummary summary = null;

            if (_items.ContainsKey(o))
            {
                summary = (TlogItemSummary)_items[o];
            }
            else
            {
                // create new blank summary
                summary = new TlogItemSummary(item.ItemCode, 0, 0, item.Parent.TransDateTime);
                // A new summary starts at zero quantity and dollars, dated with the transaction.
                _items.Add(o, summary);
            }

            return summary;
        }

        /// <summary>
        /// For linked coupons which don't have their original item code to tie the coupons to
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private TlogItemSummary GetTlogItemSummaryByDept(ItemEntryString item)
        {
            // return summary item if one has already been created for item/date

            // look up the subdept (key) and item code (value) - when no item code if found return a null for the TlogItemSummary object
            int key = Convert.ToInt32(item.Department);
            // The department number keys the PLU map; a department with no entry returns null and
            // the caller warns and skips the coupon.
            if (!_subdepartmentPluMap.ContainsKey(key))
            {
                return null;
            }


            string itemCode = _subdepartmentPluMap[key];
            // A blank mapped code also returns null.
            if (itemCode.Trim() == string.Empty)
                return null;

            // Same key scheme as GetTlogItemSummary but with the mapped code, so a coupon and a
            // sale of that code share one summary.
            object o = String.Format("{0:yyMMdd}.{1:g0}", item.Parent.TransDateTime, decimal.Parse(itemCode));
            TlogItemSummary summary = null;

            if (_items.ContainsKey(o))
            {
                summary = (TlogItemSummary)_items[o];
            }
            else
            {
                // create new blank summary
                summary = new TlogItemSummary(itemCode, 0, 0, item.Parent.TransDateTime);
                _items.Add(o, summary);
            }

            return summary;
        }

        // total up how many times the item was sold at this specific subdepartment
        private void UpdateItemDepartmentCounts(string itemCode, Int16 department)
        {
            // An item 4011 in department 12 uses key "4011.12"; each call adds one, so a quantity
            // 5 line still adds 1.
            string key = itemCode + "." + department.ToString();

            int cnt = 0;
            if (_itemDepartmentCounts.ContainsKey(key))
            {
                cnt = (int)_itemDepartmentCounts[key];
                cnt++;
                _itemDepartmentCounts[key] = cnt;
            }
            else
            {
                cnt++;
                _itemDepartmentCounts.Add(key, cnt);
            }
        }

        /// <summary>
        /// Writes a debug line starting with the message, followed by tab-separated department,
        /// sale type, item code, quantity, price, lookup method, key flags, transaction and
        /// terminal; the item's Parent must be set.
        /// </summary>
        private void LogItemDebugMessage(ItemEntryString itemEntry, string msg)
        {
            string debugMsg = string.Format("{8}:department={1}\tsaleType={6}\titemCode={2}\tqty={3}\txtndPrice={4}\tlookupMethod={5}\tcancelKey={7}\tstoreCouponKey={9}\tmfgCoupKey={10}\trefundKey={11}\ttransNum={12}\tterminal={13}",
                _itemEntryCount, itemEntry.Department, itemEntry.ItemCode, itemEntry.Quantity, itemEntry.ExtendedPrice, itemEntry.ItemCodeLookupMethod, itemEntry.SaleType, itemEntry.CancelKeyPressed,
                msg, itemEntry.StoreCouponKeyPressed, itemEntry.ManufacturerCouponKeyPressed, itemEntry.RefundKeyPressed, itemEntry.Parent.TransNum, itemEntry.Parent.Terminal);

            Log.Debug(debugMsg);
        }
        /// <summary>
        /// Same layout as the debug line, written at warning level; used for coupon and
        /// unknown-department notices.
        /// </summary>
        private void LogItemWarning(ItemEntryString itemEntry, string msg)
        {
            string warningMsg = string.Format("{8}:department={1}\tsaleType={6}\titemCode={2}\tqty={3}\txtndPrice={4}\tlookupMethod={5}\tcancelKey={7}\tstoreCouponKey={9}\tmfgCoupKey={10}\trefundKey={11}\ttransNum={12}\tterminal={13}",
                _itemEntryCount, itemEntry.Department, itemEntry.ItemCode, itemEntry.Quantity, itemEntry.ExtendedPrice, itemEntry.ItemCodeLookupMethod, itemEntry.SaleType, itemEntry.CancelKeyPressed,
                msg, itemEntry.StoreCouponKeyPressed, itemEntry.ManufacturerCouponKeyPressed, itemEntry.RefundKeyPressed, itemEntry.Parent.TransNum, itemEntry.Parent.Terminal);
            Log.Warning(warningMsg);
        }

        /// <summary>
        /// The column order here must match the value order in GetHeaderRecords.
        /// </summary>
        private static DataTable GetHeaderDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Terminal", typeof(int));
            dt.Columns.Add("TransNum", typeof(int));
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
            dt.Columns.Add("AdditionalRecords", typeof(bool));
            dt.Columns.Add("NotFirstRecord", typeof(bool));
            dt.Columns.Add("ItemCount", typeof(string));
            return dt;
        }
        /// <summary>
        /// One row per parsed transaction, including those Process ignored; the DataTable converts
        /// each value to its column type on add.
        /// </summary>
        public DataTable GetHeaderRecords()
        {
            DataTable dt = GetHeaderDataTable();

            foreach (HeaderString header in _transactions)
            {
                dt.Rows.Add(new object[] {
                    header.Terminal, header.TransNum, header.TransDateTime, header.TransType,
                    header.NumStrings, header.Opr, header.Pwd, header.GrossPositive, header.GrossNegative,
                    header.RingTime, header.TenderTime, header.SpecialSignOffTime, header.InactiveTime,
                    header.AdditionalRecords, header.NotFirstRecord, header.ItemCount});
            }
            return dt;
        }

        /// <summary>
        /// Twenty-five columns; item rows fill all of them, coupon rows the first 21 and deposit
        /// rows the first 18, leaving the rest at their defaults.
        /// </summary>
        private static DataTable GetItemRecordsDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("TransDateTime", typeof(DateTime));
            dt.Columns.Add("Terminal", typeof(int));
            dt.Columns.Add("TransNum", typeof(int));
            dt.Columns.Add("TransType", typeof(string));
            dt.Columns.Add("Opr", typeof(string));
            dt.Columns.Add("Seq", typeof(decimal));
            dt.Columns.Add("ItemCode", typeof(string));
            dt.Columns.Add("Quantity", typeof(decimal));
            dt.Columns.Add("ExtendedPrice", typeof(decimal));
            dt.Columns.Add("Department", typeof(Int16));
            dt.Columns.Add("WeightItem", typeof(bool));
            dt.Columns.Add("Pounds", typeof(decimal));
            dt.Columns.Add("SaleType", typeof(string));
            dt.Columns.Add("StoreCouponKeyPressed", typeof(bool));
            dt.Columns.Add("ManufacturerCouponKeyPressed", typeof(bool));
            dt.Columns.Add("RefundKeyPressed", typeof(bool));
            dt.Columns.Add("CancelKeyPressed", typeof(bool));
            dt.Columns.Add("DepositKeyPressed", typeof(bool));
            dt.Columns.Add("ExtCouponEnlargedQty", typeof(bool));
            dt.Columns.Add("ExtQtyOrWeight", typeof(decimal));
            dt.Columns.Add("ExtSaleQty", typeof(decimal));
            dt.Columns.Add("ItemQty", typeof(decimal));
            dt.Columns.Add("WeightOrVolumeKey", typeof(bool));
            dt.Columns.Add("QtyKey", typeof(bool));
            dt.Columns.Add("ScaleWeight", typeof(bool));
            return dt;
        }
        /// <summary>
        /// One row per top-level item, followed by rows for its linked coupons and then its
        /// deposits, numbered under the item's Seq value.
        /// </summary>
        public DataTable GetItemRecords()
        {
            DataTable dt = GetItemRecordsDataTable();

            foreach (HeaderString header in _transactions)
            {

                foreach (object seq in header.Items.Keys)
                {
                    ItemEntryString item = (ItemEntryString)header.Items[seq];
                    // Weighted type 7 coupons count as -1 or 1 by cancel state and need an
                    // Extension; other weighted items put their quantity into Pounds; unweighted
                    // items use their quantity.
                    decimal qty = 0;
                    decimal poundsVol = 0;

                    // 698 semi-weighted store coupons external use the ExtendedPrice and dept (0xE) fields to store the discount amount and modifier department respectively, not LinkedItem lookup code.
                    if (item.SaleType == "7" && item.WeightItem && (item.Extension.ScaleWeight || item.Extension.WeightOrVolumeKey))
                    {
                        qty = (item.CancelKeyPressed ? -1.0m : 1.0m );
                    }
                    else if (item.WeightItem)
                    {
                        // weighted main items - just sales - but will have their qty key pressed indicator set, but no 198 way to calc
                        poundsVol = item.Quantity;
                    }
                    else
                    {
                        qty = item.Quantity;
                    }


                    // IE Weighted Item
                    // If any of the qty extensions exists: (i.e. Indicated by 195, 197 or 204)
                    //   - For movement use:     Use qty via ext.SaleQuantity
                    //   - For sales input use:  Use total weight via ext.QtyOrWeight
                    bool ext_CouponQty = false;
                    decimal ext_QtyOrWeight = 0;
                    decimal ext_SaleQuantity = 0;
                    // IE Weighted Item - Extension - Check if any of the extension exists and set the qty accordingly
                    if (item.Extension != null)
                    {
                        ext_CouponQty = item.Extension.CouponQty;
                        ext_SaleQuantity = item.Extension.SaleQuantity;
                        ext_QtyOrWeight = item.Extension.QtyOrWeight;
                        // Extension flags override the quantity chosen above: WeightOrVolumeKey
                        // sets it to SaleQuantity, ScaleWeight sets it to 1 and wins when both are
                        // set, and both together put QtyOrWeight into Pounds.
                        if (item.Extension.WeightOrVolumeKey)
                        {
                            qty = ext_SaleQuantity;
                        } 
                        if (item.Extension.ScaleWeight)
                        {
                            qty = 1;
                        }
                        if (item.Extension.ScaleWeight && item.Extension.WeightOrVolumeKey)
                        {
                            poundsVol = ext_QtyOrWeight;
                        }
                    }

                    // we store the running sum of item counts for items sold and returned - this will give a general impersonation of the almost great item count for SCAnalyze at the
                    // subdepartment level - for the total stre level, just use a second run of TLOGItemSummary, but without the itemcode primary key
                    int multiplier = 1;
                    // Same sign table as in ProcessHeader; the two must change together to keep
                    // exported counts consistent with processed counts.
                    switch (item.SaleType)
                    {
                        case "0":
                            if (!item.CancelKeyPressed && item.RefundKeyPressed)
                                multiplier = -1;
                            if (item.CancelKeyPressed && !item.RefundKeyPressed)
                                multiplier = -1;
                            break;
                        case "2":
                            if (!item.CancelKeyPressed)
                                multiplier = -1;
                            else if (item.StoreCouponKeyPressed && item.DepositKeyPressed)
                                multiplier = 1;
                            break;
                        case "4":
                            if (!item.CancelKeyPressed && item.RefundKeyPressed)
                                multiplier = -1;
                            if (item.CancelKeyPressed && !item.RefundKeyPressed)
                                multiplier = -1;
                            break;
                        case "5":
                            if (!item.CancelKeyPressed)
                                multiplier = -1;
                            else if (item.StoreCouponKeyPressed && item.DepositKeyPressed)
                                multiplier = 1;
                            break;
                        case "8":
                            multiplier = -1;
                            break;
                        default:
                            break;
                    }

                    // ItemQty column: signed quantity for unweighted items, the sign alone for
                    // weighted ones, so quantity 2 on a cancelled type 0 line gives -2.
                    double countColumn = 0.0;
                    if (!item.WeightItem)
                    {
                        countColumn = (double)qty * multiplier;
                    }
                    else
                        countColumn = (double)(multiplier);

                    // TransNum goes through int.Parse and must be numeric; Seq is SequenceId plus
                    // one.
                    dt.Rows.Add(new object[] {
                        header.TransDateTime, header.Terminal, int.Parse(header.TransNum), header.TransType,
                        header.Opr, Convert.ToDecimal(item.SequenceId+1), item.ItemCode, qty, item.ExtendedPrice,
                        item.Department, item.WeightItem, poundsVol,
                        item.SaleType, item.StoreCouponKeyPressed, item.ManufacturerCouponKeyPressed,
                        item.RefundKeyPressed, item.CancelKeyPressed, item.DepositKeyPressed, ext_CouponQty,
                        ext_QtyOrWeight, ext_SaleQuantity, countColumn,
                        item.Extension != null ? item.Extension.WeightOrVolumeKey : false,
                        item.Extension != null ? item.Extension.QtyKey : false,
                        item.Extension != null ? item.Extension.ScaleWeight : false
                        });

                    // get linked coupons
                    for (int cpnIdx = 0; cpnIdx < item.Coupons.Count; cpnIdx++)
                    {
                        // Coupons are read by index 0 to Count-1, matching the count-based keys
                        // set during parsing.
                        ItemEntryString cpn = item.Coupons[cpnIdx] as ItemEntryString;

                        if (cpn.Extension != null)
                        {
                            ext_CouponQty = cpn.Extension.CouponQty;
                            ext_QtyOrWeight = cpn.Extension.QtyOrWeight;
                            ext_SaleQuantity = cpn.Extension.SaleQuantity;
                        }
                        else
                        {
                            ext_CouponQty = false;
                            ext_QtyOrWeight = 0.0m;
                            ext_SaleQuantity = 0.0m;
                        }

                        
                        // Unweighted coupon quantity comes from the extension's SaleQuantity when
                        // CouponQty is set, otherwise from the coupon's own quantity; weighted
                        // coupons put their quantity into Pounds.
                        decimal cpnQty = 0;
                        decimal cpnPoundsVol = 0;

                        if (!cpn.WeightItem)
                        {
                            if (cpn.Extension != null && cpn.Extension.CouponQty)
                                cpnQty = cpn.Extension.SaleQuantity;
                            else
                                cpnQty = cpn.Quantity;
                        }
                        else
                            cpnPoundsVol = cpn.Quantity;

                        // Seq is "item.coupon", so the second coupon of the item with SequenceId 0
                        // gets 1.2, built as text and parsed back with decimal.Parse.
                        dt.Rows.Add(new object[] {
                            header.TransDateTime, header.Terminal, int.Parse(header.TransNum), header.TransType,
                            header.Opr, decimal.Parse(string.Format("{0}.{1}",item.SequenceId+1, cpnIdx+1)), cpn.ItemCode, cpnQty, cpn.ExtendedPrice,
                            cpn.Department, cpn.WeightItem, cpnPoundsVol,
                            cpn.SaleType, cpn.StoreCouponKeyPressed, cpn.ManufacturerCouponKeyPressed, 
                            cpn.RefundKeyPressed, cpn.CancelKeyPressed, cpn.DepositKeyPressed, ext_CouponQty,
                            ext_QtyOrWeight, ext_SaleQuantity
                            });

                    }

                    // get linked deposits are inserted after the primary item to maintain the ordering within a transaction agregation that was established
                    // when the file was first read in
                    for (int depIdx = 0; depIdx < item.Deposits.Count; depIdx++)
                    {
                        // Deposit rows stop at DepositKeyPressed, so their extension and count
                        // columns stay at defaults; Seq numbering restarts at .1 for each item, as
                        // for coupons.
                        ItemEntryString dep = item.Deposits[depIdx] as ItemEntryString;

                        decimal depQty = 0;
                        decimal depPoundsVol = 0;

                        if (!dep.WeightItem)
                            depQty = dep.Quantity;
                        else
                            depPoundsVol = dep.Quantity;

                        dt.Rows.Add(new object[] {
                            header.TransDateTime, header.Terminal, int.Parse(header.TransNum), header.TransType,
                            header.Opr, decimal.Parse(string.Format("{0}.{1}",item.SequenceId+1, depIdx+1)), dep.ItemCode, depQty, dep.ExtendedPrice,
                            dep.Department, dep.WeightItem, depPoundsVol,
                            dep.SaleType, dep.StoreCouponKeyPressed, dep.ManufacturerCouponKeyPressed,
                            dep.RefundKeyPressed, dep.CancelKeyPressed, dep.DepositKeyPressed
                            });

                    }

                }
            }
            return dt;
        }

        /// <summary>
        /// States for ParseTransHeaderRecord: waiting for a string's opening quote, or inside a
        /// string.
        /// </summary>
        enum TlogStringState
        {
            StartString,
            InString
        };
        /// <summary>
        /// States for ParseString; EndOfString is entered only at the last byte.
        /// </summary>
        enum TlogSubstringState
        {
            StartSubstring,
            InSubstring,
            EndOfString
        }
        /// <summary>
        /// States for Parse: waiting for a record's first byte, or collecting until CR LF.
        /// </summary>
        enum TlogRecordState
        {
            StartRecord,
            InRecord
        }

        enum ExceptionLogStringState
        {
            StartString,
            InString
        }
        enum ExceptionLogSubstringState
        {
            StringType,
            StartSubstring,
            InSubstring,
            EndOfString
        }
        /// <summary>
        /// States for ParseExceptionLogToSubStrings: the type byte, the terminal substring, the
        /// remaining substrings, and the end after the final quote.
        /// </summary>
        enum ExStringState
        {
            ExStringType,
            Terminal,
            SubStrings,
            End
        }
    }
}
