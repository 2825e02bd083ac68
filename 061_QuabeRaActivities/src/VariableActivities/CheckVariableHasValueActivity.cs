/*
 * Reports whether a workflow value counts as set: a string must be non-empty, and any other value
 * only has to be non-null. The designer display name is read from the class's Activity attribute.
 */
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using System.ComponentModel;
using System.Activities.Presentation;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Check Variable has Value")]
    public sealed class CheckVariableHasValueActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<object> Variable { get; set; }

        public CheckVariableHasValueActivity()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        protected override void Execute(NativeActivityContext context)
        {
            var variable = Variable.Get(context);
            var type = variable?.GetType();
            var retValue = false;
            // The check uses the runtime type, so a null value has no type and falls to the else
            // branch; "" gives false, " " gives true, and a boxed 0 gives true.
            if(type == typeof(string))
            { retValue = !string.IsNullOrEmpty(variable.ToString()); }
            else
            { retValue = variable != null; }

            Result.Set(context, retValue);
        }
    }
}
