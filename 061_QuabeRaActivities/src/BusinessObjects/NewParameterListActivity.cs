/*
 * Produces an empty parameter list as its result. That list is the starting point for the Add
 * Bool/Date Parameter activities and the criteria-based record lookups.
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
            // Each execution gets its own new list.
            Result.Set(context, new ParameterList());
        }
    }
}
