/*
 * A workflow activity that adds an integer to a parameter list passed in by the caller, stored as
 * text under the given name. It only changes the list it is given and sets no result, so later
 * activities reading the same list see the new entry.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Add Number Criteria Parameter")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class AddNumberParameterActivity : NativeActivity {
        [RequiredArgument]
        public InArgument<ParameterList> Parameters { get; set; }
        [RequiredArgument]
        public InArgument<string> Name { get; set; }
        [RequiredArgument]
        public InArgument<int> Value { get; set; }

        public AddNumberParameterActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            ParameterList parameters = Parameters.Get(context);
            string name = Name.Get(context);
            int value = Value.Get(context);
            
            // A null list or an empty name skips the add without error.
            if (parameters != null && !string.IsNullOrEmpty(name)) {
                // The int is formatted with no culture argument, unlike a decimal value.
                parameters.Add(new Parameter(name, value.ToString()));
            }
        }
    }
}
