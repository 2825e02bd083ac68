/*
 * A workflow activity that adds a text entry to a parameter list passed in by the caller, under
 * the given name. Nothing is returned; the entry is visible only through the shared list object.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Add Text Criteria Parameter")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class AddTextParameterActivity : NativeActivity {
        [RequiredArgument]
        public InArgument<ParameterList> Parameters { get; set; }
        [RequiredArgument]
        public InArgument<string> Name { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public AddTextParameterActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            ParameterList parameters = Parameters.Get(context);
            string name = Name.Get(context);
            string value = Value.Get(context);

            // The value must also be non-empty, so a blank text never reaches the list. For
            // example, Name "City" with Value "" adds nothing, and the call does not fail.
            if (parameters != null && !string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value)) {
                parameters.Add(new Parameter(name, value));
            }
        }
    }
}
