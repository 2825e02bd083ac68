/*
 * Workflow activity that prints the DocumentItem given in its required Document argument. Its
 * designer caption comes from the Activity attribute, and drilling into it in the designer is
 * disabled.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Document.DocumentActivities
{
    [Activity("Print Document")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class DocumentPrintActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<DocumentItem> Document { get; set; }
        public DocumentPrintActivity()
        {
            this.DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Document.Get(context).PrintDocument();
        }
    }
}
