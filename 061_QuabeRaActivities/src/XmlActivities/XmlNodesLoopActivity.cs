/*
 * Iterates over an XmlNodeCollection on top of the ForActivity base, supplying the number of items
 * and the item at each index. Execute sets the shared count field before handing control to the
 * base. NextAvailable compares the base's currentIndex against that count.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Loop through Nodes")]
    public sealed class XmlNodesLoopActivity : ForActivity<XmlNode>
    {
        [RequiredArgument]
        public InArgument<XmlNodeCollection> Items { get; set; }

        public XmlNodesLoopActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// Items is re-read on every call and indexed with currentIndex, so this is only valid
        /// while currentIndex is below count.
        /// </summary>
        protected override XmlNode GetCurrentIndex(NativeActivityContext context)
        {
            return Items.Get(context)[currentIndex];
        }

        protected override void Execute(NativeActivityContext context)
        {
            var items = Items.Get(context);
            // A null collection counts as empty. With count at 0, NextAvailable returns false for
            // any index of 0 or more, so the loop body never runs.
            if (items == null)
            {
                count = 0;
            }
            else
            {
                count = items.Count;
            }
            // The base runs only after count is set, because its iteration relies on
            // NextAvailable, which reads count.
            base.Execute(context);
        }

        protected override bool NextAvailable(NativeActivityContext context)
        {
            if (currentIndex < count)
            {
                return true;
            }
            return false;
        }
    }
}
