/*
 * A script sequence shown as "Auto Script" that owns a private string variable. At the start of
 * each run it sets that variable to the literal text "[targetObjectId]" and then hands control to
 * the base Execute.
 */
using System.Activities;
using System.ComponentModel;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;

namespace QuabeRa.Activities.Common
{
    public class AutoSequenceActivity : ScriptBaseSequenceActivity
    {
        private Variable<string> TargetObjectId { get; set; }

        public AutoSequenceActivity()
        {
            DisplayName = "Auto Script";

            TargetObjectId = new Variable<string>("TargetObjectId");
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            // Declares the variable as an implementation variable; without this, the Set call in
            // Execute would refer to an undeclared variable.
            metadata.AddImplementationVariable(this.TargetObjectId);

            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context)
        {
            TargetObjectId.Set(context, "[targetObjectId]");

            base.Execute(context);
        }
    }
}
