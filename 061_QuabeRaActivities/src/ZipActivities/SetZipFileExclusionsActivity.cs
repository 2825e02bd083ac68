/*
 * Splits one delimited string into file names or masks and passes them as a List to the ZipItem's
 * SetFileExclusions. It returns nothing.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Set File Exclusions")]
    public sealed class SetZipFileExclusionsActivity :
        NativeActivity
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        [RequiredArgument]
        public InArgument<string> Exclusions { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public SetZipFileExclusionsActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            var excl = Exclusions.Get(context);

            // Slash and backslash separate entries just as the comma does. So "*.tmp,*.log" gives
            // two entries, while "logs/app.log" is cut into "logs" and "app.log".
            char[] splitChars = { '\\', '/', ',' };
            // Empty pieces are removed, but spaces are kept: "a.txt, b.txt" produces " b.txt" with
            // a leading space.
            string[] exclList = excl.Split(splitChars, StringSplitOptions.RemoveEmptyEntries);
            // If splitting leaves no entries, SetFileExclusions is skipped, so this step changes
            // nothing on the ZipItem.
            if (exclList.Count() > 0)
            {
                List<string> lst = new List<string>();
                foreach (string s in exclList)
                {
                    lst.Add(s);
                }
                zip.SetFileExclusions(lst);
            }
        }

    }
}
