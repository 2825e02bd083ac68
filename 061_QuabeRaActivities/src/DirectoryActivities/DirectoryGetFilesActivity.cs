/*
 * Lists a folder's files with DirectoryItem.GetAllFiles and exposes them one entry per index
 * through the ForActivity base. Execute sets files and count before calling base.Execute, and the
 * two overrides supply the current entry and the stop test.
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
    public sealed class DirectoryGetFilesActivity : ForActivity<String>
    {
        [RequiredArgument]
        public InArgument<String> Directory { get; set; }

        /// <summary>
        /// Set in Execute; GetCurrentIndex reads from it.
        /// </summary>
        IList<String> files;

        public DirectoryGetFilesActivity()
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
            files = directory.GetAllFiles();
            count = files.Count;
            base.Execute(context);
        }

        protected override Boolean NextAvailable(NativeActivityContext context)
        {
            // With three files, indexes 0 to 2 return true and index 3 returns false; an empty
            // list returns false at index 0.
            if (currentIndex < count)
            {
                return true;
            }
            else
                return false;
        }
    }
}
