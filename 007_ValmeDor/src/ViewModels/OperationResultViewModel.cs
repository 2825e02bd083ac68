/*
 * Carries the result of one operation: its identifier, formula texts, a summary and an error flag,
 * with measurable-value support from the base class.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.Units;
using System;

namespace ValmeDor.ViewModels 
{
    public class OperationResultViewModel : MeasurableViewModel
    {
        public string OperationId { get; set; }
        public String Formula { get; set; }
        public String FormulaWithParameters { get; set; }
        public String Summary { get; set; }
        public bool IsError { get; set; }
    }
}
