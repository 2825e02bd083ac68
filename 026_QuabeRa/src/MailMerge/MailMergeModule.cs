using DevExpress.ExpressApp;

namespace QuabeRa.MailMerge
{
    /// <summary>The mail merge module: its templates and the controllers that run and hide the merge.</summary>
    public sealed class MailMergeModule : DevExpress.ExpressApp.ModuleBase
    {
        public MailMergeModule()
        {
            AdditionalBusinessClasses.Add(typeof(MergeDocument));
        }
    }
}
