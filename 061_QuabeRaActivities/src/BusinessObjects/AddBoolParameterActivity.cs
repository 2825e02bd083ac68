/*
 * Appends a named boolean value, as text, to a parameter list supplied by the workflow. The
 * criteria-based record activities later put that text in place of their "{Name}" placeholders.
 */
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Xml.Serialization;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using System.Windows;
using QuabeRa.Activities.Properties;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Add Bool Criteria Parameter")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class AddBoolParameterActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<ParameterList> Parameters { get; set; }
        [RequiredArgument]
        public InArgument<string> Name { get; set; }
        [RequiredArgument]
        public InArgument<bool> Value { get; set; }

        public AddBoolParameterActivity()
        {
            // The display name is read from this class's Activity attribute, so it becomes "Add
            // Bool Criteria Parameter".
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            ParameterList parameters = Parameters.Get(context);
            string name = Name.Get(context);
            bool value = Value.Get(context);

            // If the list is null or the name is empty, the activity finishes without adding
            // anything and without failing.
            if (parameters != null && !string.IsNullOrEmpty(name))
            {
                // bool.ToString() gives "True" or "False", and that exact text is what replaces
                // the placeholder.
                parameters.Add(new Parameter(name, value.ToString()));
            }
        }
    }
}
