/*
 * Splits one delimited string into directory names and passes them as a List to the ZipItem's
 * SetDirectoryExclusions. It returns nothing.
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
    [Activity("Set Directory Exclusions")]
    public sealed class SetZipDirectoryExclusionsActivity :
        NativeActivity
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        [RequiredArgument]
        public InArgument<string> Exclusions { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public SetZipDirectoryExclusionsActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            var excl = Exclusions.Get(context);

            // Backslash, slash and comma all separate names, and empty pieces are dropped. So
            // "bin,obj\temp" and "bin,,obj/temp/" both give bin, obj and temp, and a nested path
            // becomes separate single names.
            char[] splitChars = { '\\', '/', ',' };
            // Pieces are not trimmed, so "bin, obj" yields "obj" with a leading space.
            string[] exclList = excl.Split(splitChars, StringSplitOptions.RemoveEmptyEntries);
            // When nothing is left after splitting, for example with ",,/", SetDirectoryExclusions
            // is not called at all. Any list set earlier then stays as it was.
            if (exclList.Count() > 0)
            {
                List<string> lst = new List<string>();
                foreach(string s in exclList)
                {
                    lst.Add(s);
                }
                zip.SetDirectoryExclusions(lst);
            }
        }

    }
}
