/*
 * Base for the search step activities: on execution it looks up the DirectorySearchItem that the
 * enclosing container published under the "Search" property.
 */
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Constraints;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    public class SearchBaseElementActivity : NativeActivity
    {
        [Browsable(false)]
        protected DirectorySearchItem Search { get; private set; }
        public SearchBaseElementActivity() : base()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
            Constraints.Add(ParentConstraint.VerifyParent<SearchContainerActivity>(this));
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The key must match SearchContainerActivity.SearchName; the as-cast leaves Search
            // null when no such property is found.
            this.Search = context.Properties.Find("Search") as DirectorySearchItem;
        }
    }
}
