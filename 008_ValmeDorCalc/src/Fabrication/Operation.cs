/*
 * Describes one fabrication operation whose labor formula and condition formula are evaluated by
 * FormulaEngine, where an empty formula evaluates to 0. Each new instance gets a fresh GUID as its
 * Id, a labor rate factor of 1, and starts enabled.
 */
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Enums;
using System;
using System.CodeDom;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc.Fabrication
{
    public class Operation
    {
        public string Category {get;set;}
        public string Description { get;set;}
        public string Code { get;set;}
        public double? MinimumValue { get; set; }
        public double? LaborRateFactor { get; set; } = 1.0;
        public string Id { get; set; } = Guid.NewGuid().ToString();
        public string LaborFormula { get; set; }
        public string ConditionFormula { get; set; }
        public bool IsEnabled { get; set; } = true;
        public LaborResultType ResultType { get; set; }
        public Entity Entity { get; set; }
    }
}
