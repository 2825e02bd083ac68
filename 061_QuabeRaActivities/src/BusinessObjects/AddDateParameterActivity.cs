/*
 * Appends a named date value, converted to text, to a parameter list supplied by the workflow. The
 * criteria-based record activities later put that text in place of their "{Name}" placeholders.
 */
using System;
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
    [Activity("Add Date Criteria Parameter")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class AddDateParameterActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<ParameterList> Parameters { get; set; }
        [RequiredArgument]
        public InArgument<string> Name { get; set; }
        [RequiredArgument]
        public InArgument<DateTime> Value { get; set; }

        public AddDateParameterActivity()
        {
            // The display name is read from this class's Activity attribute.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            ParameterList parameters = Parameters.Get(context);
            string name = Name.Get(context);
            DateTime value = Value.Get(context);

            // If the list is null or the name is empty, nothing is added and no error is raised.
            if (parameters != null && !string.IsNullOrEmpty(name))
            {
                // DateTime.ToString() with no format uses the current culture's general pattern.
                // The resulting text, including day/month order and the time part, therefore
                // depends on the culture of the thread running the workflow, and that text is what
                // lands inside the criteria.
                parameters.Add(new Parameter(name, value.ToString()));
            }
        }
    }
}
