/*
 * Queues a run of an object workflow by writing a request record instead of executing anything
 * itself. It finds the workflow by Name and creates a DataObjectWorkflowRequest pointing at it,
 * with Parameter as the key of the target object. It then commits the object space so the request
 * is stored. The activity does nothing whenever a file named QuabeRa.Automation.Designer.dll sits
 * in the same folder as this assembly.
 */
using System;
using System.Activities;
using System.IO;
using System.Reflection;
using DevExpress.Data.Filtering;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.BusinessObjects.ObjectWorkflows;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Run Auto Script by Name")]
    public class RunAutoScriptByNameActivity : ObjectSpaceActivity<BusinessObjectWorkflow> {
        [RequiredArgument]
        public InArgument<string> Name { get; set; }
        [RequiredArgument]
        public InArgument<string> Parameter { get; set; }

        public RunAutoScriptByNameActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata) {
            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context) {
            // The location of the executing assembly decides the early return below, so the same
            // workflow behaves differently depending on where the assemblies are deployed.
            string path = Assembly.GetExecutingAssembly().Location;
            string rootPath = Path.GetDirectoryName(path);

            if (File.Exists(System.IO.Path.Combine(rootPath, "QuabeRa.Automation.Designer.dll"))) {
                return;
            }

            IMainObjectSpace objectSpace = GetObjectSpace(context);
            string name = Name.Get(context);
            string parameter = Parameter.Get(context);

            BinaryOperator filter = new BinaryOperator("Name", name);
            // With no workflow of that name FindObject yields null, which is turned into an
            // exception below.
            BusinessObjectWorkflow script = objectSpace.FindObject<BusinessObjectWorkflow>(filter);

            if (script == null) {
                throw new Exception("Script not found");
            }

            DataObjectWorkflowRequest request = objectSpace.CreateObject<DataObjectWorkflowRequest>();
            request.TargetWorkflowUniqueId = script.GetUniqueId();
            request.TargetObjectType = script.TargetObjectType;
            // Parameter is passed through unchanged as the key string, and the target type comes
            // from the script itself.
            request.TargetObjectKey = parameter;
            // The commit covers the new request together with any other pending changes in this
            // object space.
            objectSpace.CommitChanges();
            
        }
    }
}
