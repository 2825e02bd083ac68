/*
 * Lists a folder's files, optionally filtered by Pattern, and exposes them one entry per index
 * through the ForActivity base. Execute fills files and count before calling base.Execute; the
 * overrides return the entry at currentIndex and report whether currentIndex is still below count.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.Collections.Generic;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.FileActivities;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Get File List")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class DirectoryGetFilesByPatternActivity : ForActivity<String>
    {
        [RequiredArgument]
        public InArgument<String> Directory { get; set; }
        /// <summary>
        /// Not marked required; leaving it unbound or empty selects the parameterless GetAllFiles
        /// overload instead of the filtered one.
        /// </summary>
        public InArgument<String> Pattern { get; set; }

        /// <summary>
        /// Set in Execute; GetCurrentIndex reads from it.
        /// </summary>
        IList<String> files;

        public DirectoryGetFilesByPatternActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override String GetCurrentIndex(NativeActivityContext context)
        {
            return files[currentIndex];
        }

        protected override void Execute(NativeActivityContext context)
        {
            DirectoryItem directory = new DirectoryItem(Directory.Get(context));
            string pattern = Pattern.Get(context);
            if (String.IsNullOrEmpty(pattern))
                files = directory.GetAllFiles();
            else
                files = directory.GetAllFiles(pattern);
            count = files.Count;
            base.Execute(context);
        }

        protected override Boolean NextAvailable(NativeActivityContext context)
        {
            // For a count of 2, indexes 0 and 1 continue and index 2 stops.
            if (currentIndex < count)
            {
                return true;
            }
            else
                return false;
        }
    }
}
