using CydeRex.UI.SgCronDService;

namespace CydeRex.UI
{
    /// <summary>
    /// The web-service clients of the screens, pointed at the application server that the shared
    /// settings name (AppServerEndpoint, e.g. http://server/Sg2010); with none set, the client keeps
    /// its own configured endpoint.
    /// </summary>
    public static class WsUtils
    {
        public static SgCronDSvc GetSgCronDService()
        {
            var svc = new SgCronDSvc();
            string endpoint = Settings.Shared.AppServerEndpoint;
            if (!string.IsNullOrEmpty(endpoint))
                svc.Url = endpoint.TrimEnd('/') + "/SgCronD.asmx";
            return svc;
        }
    }
}
