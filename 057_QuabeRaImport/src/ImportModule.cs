namespace QuabeRa.Import
{
    /// <summary>The import module: the saved import templates and the controller that opens the import wizard.</summary>
    public sealed class ImportModule : DevExpress.ExpressApp.ModuleBase
    {
        public ImportModule()
        {
            AdditionalBusinessClasses.Add(typeof(QuabeRa.Core.BusinessObjects.ImportTemplateObject));
        }
    }
}
