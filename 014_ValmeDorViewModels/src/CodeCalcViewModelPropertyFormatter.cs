/*
 * Resolves composite-format arguments for a MeasurableViewModel: null shows "<No Data>", a string
 * is taken as a property name and rendered by the model's UomV, a nullable double uses
 * EquationArgumentFormatter.S, a UomController prints via ToString, and any other argument throws.
 */
using System;

namespace ValmeDor.ViewModels
{
    public class CodeCalcViewModelPropertyFormatter: IFormatProvider, ICustomFormatter
    {
        public MeasurableViewModel MeasureableViewModel { get; set; }

        public object GetFormat(Type formatType)
        {
            if (formatType == typeof(ICustomFormatter))
            {
                return this;
            }

            return null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg == null)
            {
                return "<No Data>";
            }

            if (arg is string s)
            {
                // MeasureableViewModel must be assigned before a string argument is formatted.
                return MeasureableViewModel.UomV(s);
            }

            if (arg is double?)
            {
                return EquationArgumentFormatter.S((double?)arg);
            }

            if (arg is Units.UomController)
            {
                return arg.ToString();
            }

            throw new Exception("Invalid argument");
        }
    }
}
