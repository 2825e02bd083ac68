using System.Linq;
using System.Text;
using Xunit;
using AceStrings = CydeRex.Pos.Ace.Tlog;
using IbmStrings = CydeRex.Pos.Ibm4690;

namespace CydeRex.Pos.Tests
{
    /// <summary>
    /// Single tlog strings of both formats, built from their packed-decimal fields as the parsers
    /// hand them over.
    /// </summary>
    public class TlogStringTests
    {
        static string Text(params byte[] bytes) => Encoding.GetEncoding(1252).GetString(bytes);

        /// <summary>
        /// Indicator field 14 of a transaction that continues in further records: the bit 0x800000,
        /// whose decimal digits 08388608 the field holds.
        /// </summary>
        [Fact]
        public void AHeaderMarkedAsFollowedByMoreRecordsSaysSo()
        {
            byte[] more = { 0x08, 0x38, 0x86, 0x08 };
            var ace = new AceStrings.HeaderString(Enumerable.Range(0, 15).Select(i => i == 14 ? more : new byte[] { 0x00 }).ToList());
            var ibm = new IbmStrings.HeaderString(Enumerable.Range(0, 15).Select(i => Text(i == 14 ? more : new byte[] { 0x00 })).ToArray());

            Assert.True(ace.AdditionalRecords);
            Assert.False(ace.NotFirstRecord);
            Assert.True(ibm.AdditionalRecords);
            Assert.False(ibm.NotFirstRecord);
        }

        /// <summary>
        /// A tax refund string whose first amount, 1250, ends in the byte 0x0F: digit 0 with the
        /// sign nibble F.
        /// </summary>
        [Fact]
        public void TaxRefundAmountsAreReadIncludingASignedLastByte()
        {
            string[] fields = { Text(0x00), Text(0x01, 0x25, 0x0F), Text(0x00), Text(0x00), Text(0x00) };

            Assert.Equal(12500m, new AceStrings.TaxRefundString(fields).TaxAmountA);
            Assert.Equal(12500m, new IbmStrings.TaxRefundString(fields).TaxAmountA);
            Assert.Equal("012500", IbmStrings.TlogHelpers.DecodePackedDecimal2(fields[1]));
        }
    }
}
