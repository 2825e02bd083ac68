/*
 * Looks up one entry of a ZipItem by its string name through GetFileItem and returns the resulting
 * ZipEntryItem as Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Get Entry by Name")]
    public sealed class GetEntryByNameActivity :
        NativeActivity<ZipEntryItem>
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public GetEntryByNameActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            var name = Name.Get(context);

            // This is the name-based call to GetFileItem, whereas the loop activity passes its
            // position counter instead. Whatever GetFileItem returns for an unknown name is passed
            // on unchanged.
            var entry = zip.GetFileItem(name);

            Result.Set(context, entry);
        }

    }
}
