/*
 * Needs no inputs. It builds a ZipItem with the parameterless constructor and returns it as Result
 * for later steps such as Create Zip File, Add File or Open Web Zip File.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("New Zip File")]
    public sealed class NewZipActivity :
        NativeActivity<ZipItem>
    {
        //-------------------------------------------------------------------------------------------------------------
        public NewZipActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            // A fresh object is constructed on every execution, so two runs of this step never
            // hand out the same ZipItem.
            ZipItem retVal = new ZipItem();
            Result.Set(context, retVal);
        }

    }
}
