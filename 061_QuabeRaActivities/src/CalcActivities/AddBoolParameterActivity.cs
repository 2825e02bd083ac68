/*
 * Workflow activity that appends one named boolean entry to a ParameterList as text, so the
 * calculation activities can later substitute it into their expressions.
 */
using System.Activities.Presentation;
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.CalcActivities;

[Activity("Add Bool Calc Parameter")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class AddBoolParameterActivity : NativeActivity
{
    public AddBoolParameterActivity()
    {
        DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
    }

    [RequiredArgument]
    public InArgument<ParameterList> Parameters { get; set; }

    [RequiredArgument]
    public InArgument<string> Name { get; set; }

    [RequiredArgument]
    public InArgument<bool> Value { get; set; }

    protected override void Execute(NativeActivityContext context)
    {
        var parameters = Parameters.Get(context);
        var name = Name.Get(context);
        var value = Value.Get(context);
        // A null list or an empty name makes the activity do nothing rather than fail;
        // bool.ToString stores the value as "True" or "False".
        if (parameters != null && !string.IsNullOrEmpty(name))
        {
            parameters.Add(new Parameter(name, value.ToString()));
        }
    }
}
