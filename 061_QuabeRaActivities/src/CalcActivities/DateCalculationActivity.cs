/*
 * Computes a DateTime by substituting ParameterList entries into an expression string, then
 * evaluating that text with the DevExpress ExpressionEvaluator and converting the result.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;
using DevExpress.Data.Filtering.Helpers;

namespace QuabeRa.Activities.CalcActivities;

[Activity("Date Calculation")]
public class DateCalculationActivity : NativeActivity<DateTime>
{
    public DateCalculationActivity()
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
        // Parameters is optional; when it is null the Calc text is evaluated exactly as written.
        if (parameters != null)
        {
            foreach (var parameter in parameters)
            {
                // Entries with an empty name or value are skipped, which leaves their placeholders
                // in the text. Each entry replaces both {Name} and [Name], in list order: with
                // Name "a" and Value "5", "{a} + [a]" becomes "5 + 5".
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
        Result.Set(context, Convert.ToDateTime(value));
    }
}
