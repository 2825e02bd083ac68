/*
 * Workflow activity that appends one named date entry, converted to text, to a ParameterList that
 * the calculation activities read.
 */
using System;
using System.Activities.Presentation;
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.CalcActivities;

[Activity("Add Date Calc Parameter")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class AddDateParameterActivity : NativeActivity
{
    public AddDateParameterActivity()
    {
        DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
    }

    [RequiredArgument]
    public InArgument<ParameterList> Parameters { get; set; }

    [RequiredArgument]
    public InArgument<string> Name { get; set; }

    [RequiredArgument]
    public InArgument<DateTime> Value { get; set; }

    protected override void Execute(NativeActivityContext context)
    {
        var parameters = Parameters.Get(context);
        var name = Name.Get(context);
        var value = Value.Get(context);
        // A null list or empty name skips the add silently. The parameterless DateTime.ToString
        // formats with the current culture, so the stored text depends on the machine's culture
        // settings.
        if (parameters != null && !string.IsNullOrEmpty(name))
        {
            parameters.Add(new Parameter(name, value.ToString()));
        }
    }
}
