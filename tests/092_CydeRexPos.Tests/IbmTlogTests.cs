using System;
using System.Collections;
using System.IO;
using System.Linq;
using CydeRex.Pos.Ibm4690;
using Xunit;

namespace CydeRex.Pos.Tests
{
    /// <summary>
    /// TestData/EAMTLOG0305.TLD, made up byte by byte: each record is '"', strings separated by
    /// ',', '"', CR, LF; each string's fields are separated by ':' and hold packed decimal.
    /// Record 1: terminal 0001, transaction 0101 at 24-03-05 14:37, gross 5.49, with item
    /// 000123456789 (2.49, subdepartment 10), item 000987654321 (3.00, subdepartment 20) and its
    /// extension string (quantity 3), and a tender string. Record 2: transaction 0102, the first
    /// item again with the refund key (indicator 0064). Record 3 is cut off before its '"' CR LF.
    /// The item codes hold bytes above 0x7F (0x89, 0x87), which must pass the record's text split
    /// unchanged.
    /// </summary>
    public class IbmTlogTests
    {
        static readonly string File0305 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData", "EAMTLOG0305.TLD");

        static Tlog LoadAndParse()
        {
            var tlog = new Tlog(File0305, 12);
            tlog.Load();
            tlog.Parse();
            return tlog;
        }

        [Fact]
        public void TransactionsAndItemsAreReadFromTheRecords()
        {
            var tlog = LoadAndParse();
            Assert.Equal(3, tlog.RecordCount);
            Assert.Equal(2, tlog.HeaderCount);
            Assert.Equal(1, tlog.ItemExtensionCount);

            var headers = tlog.GetHeaderRecords();
            Assert.Equal(2, headers.Rows.Count);
            Assert.Equal(1, headers.Rows[0]["Terminal"]);
            Assert.Equal(101, headers.Rows[0]["TransNum"]);
            Assert.Equal(new DateTime(2024, 3, 5, 14, 37, 0), headers.Rows[0]["TransDateTime"]);
            Assert.Equal(5.49m, headers.Rows[0]["GrossPositive"]);
            Assert.Equal(2.49m, headers.Rows[1]["GrossNegative"]);

            var items = tlog.GetItemRecords().Rows.Cast<System.Data.DataRow>().ToList();
            Assert.Equal(3, items.Count);
            // Items of one transaction come out of a hashtable, in no set order.
            Assert.Equal(new[] { "000123456789", "000123456789", "000987654321" }, items.Select(r => (string)r["ItemCode"]).OrderBy(c => c));
            var itemB = items.Single(r => (string)r["ItemCode"] == "000987654321");
            Assert.Equal(3m, itemB["Quantity"]);
            Assert.Equal(3.00m, itemB["ExtendedPrice"]);
            Assert.Equal((short)20, itemB["Department"]);
            Assert.Equal(new[] { false, true }, items.Where(r => (string)r["ItemCode"] == "000123456789").Select(r => (bool)r["RefundKeyPressed"]));
        }

        [Fact]
        public void ProcessCountsItemsAndCustomersNettingTheRefund()
        {
            var tlog = LoadAndParse();
            tlog.SubdeptDeptHashtable = new Hashtable { { (short)10, (short)1 }, { (short)20, (short)2 } };
            tlog.Process();

            Assert.Equal(0.0, (double)tlog.SubDepartmentItemCounts[(short)10]);
            Assert.Equal(3.0, (double)tlog.SubDepartmentItemCounts[(short)20]);
            Assert.Equal(3.0, tlog.TotalStoreItemCount);
            Assert.Equal(2, (int)tlog.SubDepartmentCustomerCounts[(short)10]);
            Assert.Equal(1, (int)tlog.DepartmentCustomerCounts[(short)2]);
            Assert.Equal(2, tlog.TotalStoreCustomerCount);
        }
    }
}
