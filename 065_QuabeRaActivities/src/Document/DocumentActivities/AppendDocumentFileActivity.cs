/*
 * Workflow activity that appends a file to the DocumentItem supplied at run time. The path comes
 * from the File argument or, failing that, from the FilePath property set in the designer.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Document.DocumentActivities
{
    [Activity("Append File to Document")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class AppendDocumentFileActivity:NativeActivity
    {
        [RequiredArgument]
        public InArgument<DocumentItem> Document { get; set; }
        public InArgument<string> File { get; set; }
        public string FilePath { get; set; }
        public AppendDocumentFileActivity()
        {
            // The designer caption is read from the class's Activity attribute, so changing that
            // attribute's text changes the shown name.
            this.DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var document = Document.Get(context);
            var filePath = File.Get(context);
            // A non-empty File argument takes precedence over FilePath.
            if (filePath.IsNullOrEmpty())
            {
                filePath = FilePath;
            }

            // When both sources are empty, the workflow stops with an exception instead of passing
            // an empty path to AppendFile.
            if (filePath.IsNullOrEmpty())
            {
                throw new Exception("Document File Path Is Missing");
            }

            document.AppendFile(filePath);
            
        }
    }
}
