/*
 * Workflow activity whose result is a new, empty ParameterList for the Add Parameter activities to
 * fill.
 */
using System.Activities.Presentation;
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.CalcActivities;

[Activity("New Parameter List")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class NewParameterListActivity : NativeActivity<ParameterList>
{
    public NewParameterListActivity()
    {
        DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        // A fresh list is created on every execution, so separate runs do not share entries.
        Result.Set(context, new ParameterList());
    }
}
