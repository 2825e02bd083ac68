using System;
using System.Collections;
using System.IO;
using System.Linq;
using CydeRex.Pos.Ace.Tlog;
using Xunit;

namespace CydeRex.Pos.Tests
{
    /// <summary>
    /// TestData/eamj0315.dat, made up byte by byte: records end with CR LF; a transaction record
    /// is strings '"'...'"' separated by ',', and each field of a string ends with ':'.
    /// Record 1: terminal 0003, transaction 0123 at 24-03-15 17:42 with item 000123456789 (2.49,
    /// subdepartment 10) and item 000987654321 (3.00, subdepartment 20) with its extension
    /// (quantity 3). Record 2: transaction 0124, the first item refunded. Record 3: an exception
    /// log record, state 08 (item not on file) for 00049000006974. Record 4 has no CR LF.
    /// </summary>
    public class AceTlogTests
    {
        static readonly string File0315 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData", "eamj0315.dat");

        static AceTlog LoadAndParse()
        {
            var tlog = new AceTlog(File0315, 12);
            tlog.Load();
            tlog.Parse();
            return tlog;
        }

        [Fact]
        public void TransactionsItemsAndNotOnFileExceptionsAreReadFromTheRecords()
        {
            var tlog = LoadAndParse();
            Assert.Equal(2, tlog.HeaderCount);
            Assert.Equal(2, tlog.Transactions.Count);

            var headers = tlog.GetHeaderRecords();
            Assert.Equal(3, headers.Rows[0]["Terminal"]);
            Assert.Equal(124, headers.Rows[1]["TransNum"]);
            Assert.Equal(new DateTime(2024, 3, 15, 17, 42, 0), headers.Rows[0]["TransDateTime"]);
            Assert.Equal(5.49m, headers.Rows[0]["GrossPositive"]);

            var items = tlog.GetItemRecords().Rows.Cast<System.Data.DataRow>().ToList();
            // Items of one transaction come out of a hashtable, in no set order.
            Assert.Equal(new[] { "000123456789", "000123456789", "000987654321" }, items.Select(r => (string)r["ItemCode"]).OrderBy(c => c));
            var itemB = items.Single(r => (string)r["ItemCode"] == "000987654321");
            Assert.Equal(3m, itemB["Quantity"]);
            Assert.All(items.Where(r => (string)r["ItemCode"] == "000123456789"), r => Assert.Equal(2.49m, r["ExtendedPrice"]));

            var nof = Assert.IsType<NotOnFileException>(Assert.Single(tlog.NotOnFiles.Cast<object>()));
            Assert.Equal("00049000006974", nof.ItemCode);
            Assert.Equal(3, nof.Terminal);
            Assert.Equal(7, nof.Operator);
            Assert.Equal(new DateTime(2024, 3, 15, 17, 42, 0), nof.ExceptionTimestamp);
        }

        [Fact]
        public void ProcessCountsItemsAndCustomersNettingTheRefund()
        {
            var tlog = LoadAndParse();
            tlog.SubdeptDeptHashtable = new Hashtable { { (short)10, (short)1 }, { (short)20, (short)2 } };
            tlog.Process();

            Assert.Equal(0.0, (double)tlog.SubDepartmentItemCounts[(short)10]);
            Assert.Equal(3.0, (double)tlog.SubDepartmentItemCounts[(short)20]);
            Assert.Equal(2, (int)tlog.SubDepartmentCustomerCounts[(short)10]);
            Assert.Equal(2, tlog.TotalStoreCustomerCount);
        }
    }
}
