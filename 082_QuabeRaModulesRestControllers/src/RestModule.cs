using DevExpress.ExpressApp;
using QuabeRa.Modules.Rest.Controls;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Modules.Rest
{
    /// <summary>
    /// The XAF module of the REST forms: it brings this assembly's controllers (RestActionsController,
    /// RestFormController, RestDesignerController) into the application, and registers the script
    /// editor that RestDesignerController opens.
    /// </summary>
    public sealed class RestModule : DevExpress.ExpressApp.ModuleBase
    {
        public RestModule()
        {
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
            TypeRepository.Register<IRestDesignerViewModel>(typeof(RestDesignerViewModel));
        }
    }
}
