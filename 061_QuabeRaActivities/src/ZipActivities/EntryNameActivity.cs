/*
 * Returns, as its string Result, the value of GetFileName on the supplied ZipEntryItem.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Get Entry Name")]
    public sealed class EntryNameActivity :
        NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<ZipEntryItem> Entry { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public EntryNameActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            ZipEntryItem entry = Entry.Get(context);

            // Only GetFileName is consulted. Whatever form of name it yields, with or without a
            // folder part, is exactly what later steps receive.
            Result.Set(context, entry.GetFileName());
        }

    }
}
