using CydeRex.Pos.Ibm;
using Xunit;

namespace CydeRex.Pos.Ibm.Tests
{
    public class ItemRecordTests
    {
        [Fact]
        public void RecordKeepsTheFieldWidthsOfTheItemFile()
        {
            var item = new ItemRecord
            {
                ItemCode = "00012345678905",
                ItemName = "ORGANIC WHOLE MILK 1 GAL",
                LinkedItemCode = "7",
                CouponFamilyCurrent = 7,
                WicItem = false,
            };

            var text = item.ToString();
            Assert.Contains("ItemCode:012345678905\r\n", text);
            Assert.Contains("ItemName:ORGANIC WHOLE MILK\r\n", text);
            Assert.Contains("LinkedItemCode:0007\r\n", text);
            Assert.Contains("CouponFamilyCurrent:007\r\n", text);
            Assert.True(item.WicItemSpecified);
            Assert.False(item.FsaRxItemSpecified);

            item.LinkedItemCode = "123456";
            Assert.Equal("3456", item.LinkedItemCode);
        }

        [Fact]
        public void ErrorTextsAreLookedUpByCode()
        {
            Assert.Equal("Open failed. (-9002: Message Queue not active.  Make sure IPQMAIN is active)",
                new RcoException("Open failed", -9002).Message);
            Assert.StartsWith("Unlock failed. (80000013: E_NOFLOCK ",
                new RcoException("Unlock failed", unchecked((int)0x80000013)).Message);
            Assert.Equal("Read failed. (80000100: Unknown Error)",
                new RcoException("Read failed", unchecked((int)0x80000100)).Message);
            Assert.Equal("Odd. (5[5]:Unknown Error)", new RcoException("Odd", 5).Message);
        }
    }
}
