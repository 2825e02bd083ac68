/*
 * Adds no behavior to BaseSequenceActivity; its Execute only forwards to the base, and both script
 * sequences derive from it.
 */
namespace QuabeRa.Activities.Common
{
    public class ScriptBaseSequenceActivity : BaseSequenceActivity
    {
        public ScriptBaseSequenceActivity()
        {
            
        }

        protected override void Execute(System.Activities.NativeActivityContext context)
        {

            base.Execute(context);
        }
    }
}
