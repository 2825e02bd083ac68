/*
 * Chooses the startup utility from the short runtime class name of the application. The name must
 * match exactly; namespaces and base classes play no part, and any other name gets MainUtility.
 */
using QuabeRa.Core.Builder;
using DevExpress.ExpressApp.Win;

namespace QuabeRa.Core.Builder
{
    public class UtilityFactory
    {
        public static ISoftwareUtility GetUtility(WinApplication app)
        {
            string appName = app.GetType().Name;
                      
            switch (appName) { 
                case "MainApplication":
                    return new MainUtility(app);
                case "ClientApplication":
                    return new ClientUtility(app);
                case "ModelApplication":
                    return new ModelUtility(app);
                case "BranderMainApplication":
                    return new BranderMainUtility(app);
                case "BranderModelApplication":
                    return new BranderModelUtility(app);
                default:
                    return new MainUtility(app);
            }
        }
    }
}
