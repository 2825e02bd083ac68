/*
 * Marks a scheduled workflow, found by its Name, to run now by setting RunNow and committing,
 * rather than running it directly. It skips all work when QuabeRa.Automation.Designer.dll is
 * present in the folder of this assembly.
 */
using System;
using System.Activities;
using System.IO;
using System.Reflection;
using DevExpress.Data.Filtering;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.BusinessObjects.ScheduledWorkflows;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Run Schedule Script by Name")]
    public class RunScheduleScriptByNameActivity : ObjectSpaceActivity<ScheduledWorkflow> {
        [RequiredArgument]
        public InArgument<string> Name { get; set; }
        
        public RunScheduleScriptByNameActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata) {
            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context) {
            string path = Assembly.GetExecutingAssembly().Location;
            string rootPath = Path.GetDirectoryName(path);

            if (File.Exists(System.IO.Path.Combine(rootPath, "QuabeRa.Automation.Designer.dll"))) {
                return;
            }

            IMainObjectSpace objectSpace = GetObjectSpace(context);
            string name = Name.Get(context);

            BinaryOperator filter = new BinaryOperator("Name", name);
            // A name that matches no workflow gives null and raises an exception below.
            ScheduledWorkflow script = objectSpace.FindObject<ScheduledWorkflow>(filter);

            if (script == null) {
                throw new Exception("Script not found");
            }

            // The flag is saved on the object and then the object space is committed, so it passes
            // through both steps before the scheduler can see it stored.
            script.RunNow = true;
            script.Save();

            objectSpace.CommitChanges();
        }
    }
}
