using Xunit;

namespace CydeRex.Tests
{
    public class CommandLineParserTests
    {
        [Fact]
        public void OptionsTakeValuesAfterEqualsOrInTheNextArgument()
        {
            var p = new CommandLineParser(new[] { "-p=proc_one", "--c", "dw", "/IgnoreInstanceType", "-name='quoted value'" });
            Assert.Equal("proc_one", p.Params["p"]);
            Assert.Equal("dw", p.Params["c"]);
            Assert.Equal("true", p.Params["IgnoreInstanceType"]);
            Assert.Equal("quoted value", p.Params["name"]);
        }

        [Fact]
        public void FirstOccurrenceWinsAndStrayValuesAreDropped()
        {
            var p = new CommandLineParser(new[] { "stray", "-a=1", "-a=2", "-flag", "-b", "x", "y" });
            Assert.Equal("1", p.Params["a"]);
            Assert.Equal("true", p.Params["flag"]);
            Assert.Equal("x", p.Params["b"]);
            Assert.Equal(3, p.Params.Count);
            Assert.Equal("", p["missing"]);
            Assert.Equal("", p["A"]);
        }

        [Fact]
        public void AValueWithAnEqualsSignIsTheValueOfTheOptionBeforeIt()
        {
            var p = new CommandLineParser(new[] { "-cs", "Data Source=db1;Initial Catalog=CydeRex" });
            Assert.Equal("Data Source=db1;Initial Catalog=CydeRex", p["cs"]);
        }
    }
}
