/*
 * Merges two XML node collections into a new XmlNodeCollection: the items of First come first,
 * then those of Second. The inputs are only read, never added to.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using System.Collections.Generic;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Combine Node Collections")]
    public sealed class CombineNodeCollectionsActivity : NativeActivity<XmlNodeCollection>
    {
        [RequiredArgument]
        public InArgument<XmlNodeCollection> First { get; set; }
        [RequiredArgument]
        public InArgument<XmlNodeCollection> Second { get; set; }

        public CombineNodeCollectionsActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // A fresh collection keeps the result separate from either input. Nothing here removes
            // a node that appears in both, so AddRange decides whether it is held twice.
            var result = new XmlNodeCollection();
            var first = First.Get(context);
            var second = Second.Get(context);

            result.AddRange(first);
            result.AddRange(second);
            
            Result.Set(context, result);
        }
    }
}
