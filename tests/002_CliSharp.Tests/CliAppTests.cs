using System;
using CliSharp;
using Xunit;

namespace CliSharp.Tests.Commands.Shop
{
    [CliCommand("order", "Places an order")]
    public class OrderCommand : ICliCommand
    {
        [CliCommandParameter("item", "Item code", "none")]
        public string Item { get; set; }

        [CliCommandParameter("rush", "Send today")]
        public bool Rush { get; set; }

        [CliCommandParameter("n", "Quantity", 1)]
        public int Quantity { get; set; }

        public int Execute()
        {
            Console.WriteLine($"item={Item} rush={Rush} n={Quantity}");
            return Quantity > 0 ? 0 : -1;
        }
    }
}

namespace CliSharp.Tests
{
    public static class Program
    {
        public static int Main(string[] args) => CliApp.Instance.Execute(args);
    }

    public class CliAppTests
    {
        static readonly string Exe = typeof(Program).Assembly.Location;

        [Fact]
        public void GroupAloneListsItsCommands()
        {
            var output = ProgramRunner.Run(Exe, out var code, "shop");
            Assert.Equal(0, code);
            Assert.Contains("'shop' commands:", output);
            Assert.Contains("Usage: shop order [-item] [-rush] [-n]", output);
        }

        [Fact]
        public void HelpOptionPrintsUsageWithoutRunning()
        {
            var output = ProgramRunner.Run(Exe, out var code, "shop", "order", "-h");
            Assert.Equal(0, code);
            Assert.Contains("-item: Item code  (default:none)", output);
            Assert.DoesNotContain("item=", output);
        }

        [Fact]
        public void OptionValuesReachTheCommand()
        {
            Assert.Contains("item=A7 rush=True n=3", ProgramRunner.Run(Exe, "shop", "ORDER", "-item", "A7", "-rush", "-n", "3"));
            Assert.Contains("item=none rush=False n=1", ProgramRunner.Run(Exe, "shop", "order"));
        }

        [Fact]
        public void BadInputPrintsUsageAndReturnsMinusOne()
        {
            var output = ProgramRunner.Run(Exe, out var code, "shop", "order", "-n", "0");
            Assert.Equal(-1, code);
            Assert.Contains("Usage: shop order", output);
        }

        [Fact]
        public void UnknownGroupOrCommandIsRefused()
        {
            Assert.Contains("No commands match group 'bank'", ProgramRunner.Run(Exe, out var code, "bank"));
            Assert.Equal(-1, code);
            Assert.Contains("No command named 'refund'", ProgramRunner.Run(Exe, "shop", "refund"));
        }
    }
}
