/*
 * Computes an int by substituting ParameterList entries into an expression string, then evaluating
 * that text with the DevExpress ExpressionEvaluator and converting the result.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;
using DevExpress.Data.Filtering.Helpers;

namespace QuabeRa.Activities.CalcActivities;

[Activity("Number Calculation")]
public class NumberCalculationActivity : NativeActivity<int>
{
    public NumberCalculationActivity()
    {
        DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
    }

    [RequiredArgument]
    public InArgument<string> Calc { get; set; }

    public InArgument<ParameterList> Parameters { get; set; }

    protected override void Execute(NativeActivityContext context)
    {
        var calcResult = Calc.Get(context);
        var parameters = Parameters.Get(context);
        if (parameters != null)
        {
            foreach (var parameter in parameters)
            {
                // Each usable entry replaces both {Name} and [Name]; with Name "n" and Value "7",
                // "[n] * 2" becomes "7 * 2" before evaluation.
                if (!string.IsNullOrEmpty(parameter.Name) && !string.IsNullOrEmpty(parameter.Value))
                {
                    var parmName = "{" + parameter.Name + "}";
                    calcResult = calcResult.Replace(parmName, parameter.Value);
                    parmName = "[" + parameter.Name + "]";
                    calcResult = calcResult.Replace(parmName, parameter.Value);
                }
            }
        }
        var value = new ExpressionEvaluator(null, calcResult).Evaluate(null);
        // Convert.ToInt32 rounds a fractional result to the nearest integer, with ties going to
        // the even number: 2.5 gives 2 and 3.5 gives 4.
        Result.Set(context, Convert.ToInt32(value));
    }
}
