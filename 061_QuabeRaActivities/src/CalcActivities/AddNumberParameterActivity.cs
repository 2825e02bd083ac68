/*
 * Workflow activity that appends one named integer entry to a ParameterList as text, ready for
 * placeholder substitution in a calculation activity.
 */
using System.Activities.Presentation;
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.CalcActivities;

[Activity("Add Number Calc Parameter")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class AddNumberParameterActivity : NativeActivity
{
    public AddNumberParameterActivity()
    {
        DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
    }

    [RequiredArgument]
    public InArgument<ParameterList> Parameters { get; set; }

    [RequiredArgument]
    public InArgument<string> Name { get; set; }

    [RequiredArgument]
    public InArgument<int> Value { get; set; }

    protected override void Execute(NativeActivityContext context)
    {
        var parameters = Parameters.Get(context);
        var name = Name.Get(context);
        var value = Value.Get(context);
        // Nothing is added, and no error is raised, when the list is null or the name is empty; an
        // int value such as 42 becomes "42".
        if (parameters != null && !string.IsNullOrEmpty(name))
        {
            parameters.Add(new Parameter(name, value.ToString()));
        }
    }
}
