/*
 * Defines a sequence activity shown as "Rest Script" that marks itself IScriptSequenceActivity and
 * leaves execution entirely to the base sequence activity.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Interfaces;

namespace QuabeRa.Activities.Common
{
    public class RestSequenceActivity : BaseSequenceActivity, IScriptSequenceActivity
    {
        public RestSequenceActivity()
        {
            DisplayName = "Rest Script";
        }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
        }
    }
}
