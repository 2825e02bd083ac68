/*
 * Workflow activity that appends one named text entry to a ParameterList, passing the string
 * through unchanged for later substitution into a calculation.
 */
using System.Activities.Presentation;
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.CalcActivities;

[Activity("Add Text Calc Parameter")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class AddTextParameterActivity : NativeActivity
{
    public AddTextParameterActivity()
    {
        DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
    }

    [RequiredArgument]
    public InArgument<ParameterList> Parameters { get; set; }

    [RequiredArgument]
    public InArgument<string> Name { get; set; }

    [RequiredArgument]
    public InArgument<string> Value { get; set; }

    protected override void Execute(NativeActivityContext context)
    {
        var parameters = Parameters.Get(context);
        var name = Name.Get(context);
        var value = Value.Get(context);
        // Unlike the typed variants, a null or empty value also skips the add; the calculation
        // activities would ignore such an entry anyway.
        if (parameters != null && !string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value))
        {
            parameters.Add(new Parameter(name, value));
        }
    }
}
