/*
 * Workflow activity that appends one named decimal entry to a ParameterList as text, so a
 * calculation activity can later splice it into its expression.
 */
using System.Activities.Presentation;
using System.Activities;
using System.Globalization;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.CalcActivities;

[Activity("Add Decimal Calc Parameter")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class AddDecimalParameterActivity : NativeActivity
{
    public AddDecimalParameterActivity()
    {
        DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
    }

    [RequiredArgument]
    public InArgument<ParameterList> Parameters { get; set; }

    [RequiredArgument]
    public InArgument<string> Name { get; set; }

    [RequiredArgument]
    public InArgument<decimal> Value { get; set; }

    protected override void Execute(NativeActivityContext context)
    {
        var parameters = Parameters.Get(context);
        var name = Name.Get(context);
        var value = Value.Get(context);
        // A null list or empty name means nothing is added and no error is raised. For example,
        // 12.5m is stored as "12.5" even under a comma-decimal culture.
        if (parameters != null && !string.IsNullOrEmpty(name))
        {
            // The invariant culture keeps the decimal separator a point whatever the current culture.
            parameters.Add(new Parameter(name, value.ToString(CultureInfo.InvariantCulture)));
        }
    }
}
