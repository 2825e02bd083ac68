using CydeRex.Lib;
using Xunit;

namespace CydeRex.Lib.Tests
{
    public class ScanTests
    {
        [Fact]
        public void ScannedCodesBecomeThirteenDigitUpcsByTheirSymbology()
        {
            // The decoder's code id picks the symbology; for "E" the AIM id tells UPC-E0 from UPC-E1.
            Assert.Equal(Symbology.UpcE0, WELVAVOUtils.GetSymbology("E", "E"));
            Assert.Equal(Symbology.UpcE1, WELVAVOUtils.GetSymbology("X", "E"));
            Assert.Equal(Symbology.Unknown, WELVAVOUtils.GetSymbology("A", "E"));
            Assert.Equal(Symbology.UpcA, WELVAVOUtils.GetSymbology("A", "c"));
            Assert.Equal(Symbology.Code128, WELVAVOUtils.GetSymbology("C", "j"));

            // UPC-E: the sixth digit says where the zeros go.
            Assert.Equal("0001234500005", WELVAVOUtils.ExpandUpc(new DecodeEventArgs { Data = "123455", Symbology = Symbology.UpcE0 }));
            Assert.Equal("0001200000034", WELVAVOUtils.ExpandUpcE("120340"));
            Assert.Equal("0001230000045", WELVAVOUtils.ExpandUpcE("123453"));
            // A price-embedded code (leading 2) keeps the item part, its price zeroed.
            Assert.Equal("0021234500000", WELVAVOUtils.ExpandUpc(new DecodeEventArgs { Data = "212345678905", Symbology = Symbology.UpcA }));
            Assert.Equal("0012345678905", WELVAVOUtils.ExpandUpc(new DecodeEventArgs { Data = "12345678905", Symbology = Symbology.UpcA }));
            // MSI shelf codes are marked, not padded.
            Assert.Equal("*4711", WELVAVOUtils.ExpandUpc(new DecodeEventArgs { Data = "4711", Symbology = Symbology.Msi }));
            Assert.Equal("", WELVAVOUtils.ExpandUpc((string)null));
        }
    }
}
