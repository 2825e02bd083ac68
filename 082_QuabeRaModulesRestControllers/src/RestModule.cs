using DevExpress.ExpressApp;

namespace QuabeRa.Modules.Rest
{
    /// <summary>
    /// The XAF module of the REST forms: it brings this assembly's controllers (RestActionsController,
    /// RestFormController) into the application.
    /// </summary>
    public sealed class RestModule : DevExpress.ExpressApp.ModuleBase
    {
        public RestModule()
        {
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
        }
    }
}
