using System;
using System.IO;
using System.Linq;
using System.Text;
using ToshibaAce;
using Xunit;

namespace ToshibaAce.Tests
{
    public class AddmiBatchTests : IDisposable
    {
        readonly string _path = Path.Combine(Path.GetTempPath(), "044-eammaint-" + Guid.NewGuid().ToString("N") + ".dat");

        public void Dispose()
        {
            File.Delete(_path);
        }

        static byte[] Slice(byte[] b, int start, int length) => b.Skip(start).Take(length).ToArray();

        [Fact]
        public void TheBatchIsWrittenAsHeaderItemRecordsAndDeleteRecords()
        {
            // The batch as AcePosUpdate builds it: today's yyMMdd as id, immediate, add can replace.
            var batch = new AddmiBatch(240307);
            batch.Header.Flags1 |= AddmiHeaderFlags1.Immediate;
            batch.Header.Flags2 |= AddmiHeaderFlags2.AddCanReplace;
            var cola = new AceItemRecord169("012345678905") { Department = 12, SalePrice = 3.99m, ItemName = "COLA 12PK", Indicat1 = AceItemIndicat1.TaxA | AceItemIndicat1.FoodStamp };
            var soup = new AceItemRecord169("4900000697") { Department = 7, PriceMethod = AcePriceMethod.C2_GroupThreshold, SaleQty = 3, DealPrice = 5.00m, SalePrice = 2.00m, ItemName = "SOUP" };
            batch.DataRecords.Add(new AddmiDataRecord(cola));
            batch.DataRecords.Add(new AddmiDataRecord(soup));
            batch.DataRecords.Add(new AddmiDataRecord(new AceItemRecord169("4011"), AddmiItemFlags1.DeleteRecord));

            batch.Save(_path);
            var b = File.ReadAllBytes(_path);

            // Header: FF FF FF FF FF 14, the id as packed decimal, the two flag bytes, CR LF.
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x14, 0x24, 0x03, 0x07, 0x10, 0x10, 0x0D, 0x0A }, Slice(b, 0, 13));

            // Each item: the code padded to 14 digits (7 packed bytes), 3 code and flag bytes, then
            // 169 counted bytes from the code on, and CR LF.
            const int itemLength = 7 + 3 + (169 - 7) + 2;
            Assert.Equal(13 + 2 * itemLength + 12, b.Length);
            var first = Slice(b, 13, itemLength);
            Assert.Equal(new byte[] { 0x00, 0x01, 0x23, 0x45, 0x67, 0x89, 0x05 }, Slice(first, 0, 7));
            Assert.Equal(0x88, first[11]);                                              // Indicat1: tax A, food stamp
            Assert.Equal(new byte[] { 0x00, 0x12 }, Slice(first, 14, 2));                // department 0012
            Assert.Equal(new byte[] { 0x00, 0x00, 0x00, 0x03, 0x99 }, Slice(first, 22, 5)); // split package: 00 and the price in 8 digits
            Assert.Equal("COLA 12PK         ", Encoding.ASCII.GetString(first, 29, 18));
            Assert.Equal(new byte[] { 0x0D, 0x0A }, Slice(first, itemLength - 2, 2));

            var second = Slice(b, 13 + itemLength, itemLength);
            Assert.Equal(0x02, second[13]);                                             // item type 0, price method 2
            Assert.Equal(0x03, second[21]);                                             // sale quantity
            Assert.Equal(new byte[] { 0x00, 0x50, 0x00, 0x02, 0x00 }, Slice(second, 22, 5)); // group threshold: deal price, then sale price

            // A delete record is the packed code, two zero bytes, the delete flag and CR LF.
            Assert.Equal(new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x40, 0x11, 0x00, 0x00, 0x80, 0x0D, 0x0A }, Slice(b, 13 + 2 * itemLength, 12));
        }

        [Fact]
        public void AnItemCodeReadWithTrailingSpacesIsWrittenAsItsDigits()
        {
            // A code as a fixed-width column holds it: "4011" and ten spaces.
            var batch = new AddmiBatch(240307);
            batch.DataRecords.Add(new AddmiDataRecord(new AceItemRecord169("4011          "), AddmiItemFlags1.DeleteRecord));

            batch.Save(_path);
            Assert.Equal(new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x40, 0x11 }, Slice(File.ReadAllBytes(_path), 13, 7));
        }

        [Fact]
        public void AnItemCodeWithOtherThanDigitsIsRejected()
        {
            var ex = Assert.Throws<ArgumentException>(() => new AceItemRecord169("40II"));
            Assert.Equal("Item code can only contain digits", ex.Message);
        }
    }
}
