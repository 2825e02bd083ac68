/*
 * Declares a designer activity named "Directory Search" whose behaviour is all inherited from
 * BaseSequenceActivity; the constructor only sets the display name from its Activity attribute.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.FileActivities;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Directory Search")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SearchActivity : BaseSequenceActivity
    {
        public SearchActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
    }
}
