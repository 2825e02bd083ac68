using System.Linq;
using WELVANIX.Common.Parsing;
using Xunit;

namespace CydeRex.Tests
{
    public class CsvParserTests
    {
        static string[] Parse(string text)
        {
            var consumer = new ArrayListCsvConsumer(8);
            new CsvParser().Parse(new StringCharTokenizer(text), consumer);
            return consumer.Fields.Cast<string>().ToArray();
        }

        [Fact]
        public void QuotedFieldsKeepSeparatorsQuotesAndLineBreaks()
        {
            var fields = Parse("upc, \"Milk, 1 gal\" ,\"12\"\" sub\"\r\n0001,\"two\r\nlines\",\r\nlast,x");
            Assert.Equal(new[] { "upc", "Milk, 1 gal", "12\" sub", "0001", "two\nlines", "", "last", "x" }, fields);
        }

        [Fact]
        public void MalformedRecordsAreRefused()
        {
            Assert.Throws<CsvParserNoTermQuoteException>(() => Parse("a,\"open"));
            Assert.Throws<CsvParserTooMuchDataException>(() => Parse("ab\"c\",d"));
        }

        [Fact]
        public void UnquotedFieldsKeepTheirInnerSpaces()
        {
            Assert.Equal(new[] { "Milk 1 gal", "two\twords" }, Parse("Milk 1 gal ,two\twords"));
        }
    }
}
