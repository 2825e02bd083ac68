using System.Collections.Generic;
using ValmeDor.Calc.Fabrication;
using Xunit;

// Its tests show windows, and Mono's WinForms takes one message loop at a time: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ValmeDor.Calc.Tests
{
    /// <summary>
    /// Labour formulas are spreadsheet formulas over an entity's named values.
    /// </summary>
    public class FormulaEngineTests
    {
        [Fact]
        public void EvaluatesALabourFormulaOverItsParameters()
        {
            var engine = new FormulaEngine();
            engine.AddParameters(new Dictionary<string, object> { { "bolt_count", 24 }, { "bolt_diameter", 0.75 } });

            // 24 × MAX(0.1, 0.5 × 0.5625 - 0.75 + 0.6) + 0.3 = 24 × 0.13125 + 0.3 = 3.45
            var result = engine.Evaluate("bolt_count*MAX(0.1,0.5*bolt_diameter^2-bolt_diameter+0.6)+0.3", true);

            Assert.False(result.IsError, result.ErrorDescription);
            Assert.Equal(3.45, result.Value.Value, 9);
        }

        [Fact]
        public void UndefinedNameAndBrokenFormulaAreErrors()
        {
            var engine = new FormulaEngine();
            engine.AddParameters(new Dictionary<string, object> { { "bolt_count", 24 } });

            var undefined = engine.Evaluate("nozzle_count*2", true);
            Assert.True(undefined.IsError);
            Assert.False(string.IsNullOrEmpty(undefined.ErrorDescription));

            var broken = engine.Evaluate("bolt_count*(2", true);
            Assert.True(broken.IsError);
            Assert.False(string.IsNullOrEmpty(broken.ErrorDescription));

            // A condition must be logical: 5 is neither TRUE nor FALSE.
            var condition = engine.Evaluate("bolt_count>12", false);
            Assert.False(condition.IsError);
            Assert.Equal(1, condition.Value);
            Assert.True(engine.Evaluate("5", false).IsError);
        }

        [Fact]
        public void AnOperationsMinimumIsAFloorForEachUnit()
        {
            // Three identical welds of 0.67 hours each under a minimum of 2 hours per weld.
            var engine = new FormulaEngine();
            engine.AddParameters(new Dictionary<string, object> { { "weld_length", 67 } });
            var operation = new Operation { LaborFormula = "0.01*weld_length", MinimumValue = 2 };
            var result = new OperationResult { Operation = operation, FormulaResult = engine.Evaluate(operation, true), Quantity = 3 };

            Assert.Equal(6, result.Value, 9);
        }
    }
}
