using System;
using System.Activities;
using System.Activities.Presentation;
using System.Globalization;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    /// <summary>
    /// Workflow step that appends a named decimal to a criteria parameter list.
    /// </summary>
    [ActivityAttribute("Add Decimal Criteria Parameter")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class AddDecimalParameterActivity : NativeActivity {
        [RequiredArgument]
        public InArgument<ParameterList> Parameters { get; set; }
        [RequiredArgument]
        public InArgument<string> Name { get; set; }
        [RequiredArgument]
        public InArgument<decimal> Value { get; set; }

        public AddDecimalParameterActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            ParameterList parameters = Parameters.Get(context);
            string name = Name.Get(context);
            decimal value = Value.Get(context);

            // A null list or an empty name skips the add silently; the decimal is stored as text
            // in the invariant culture, so 1.5 stays "1.5" whatever the current culture.
            if (parameters != null && !string.IsNullOrEmpty(name)) {
                parameters.Add(new Parameter(name, value.ToString(CultureInfo.InvariantCulture)));
            }
        }
    }
}
