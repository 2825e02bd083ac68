/*
 * Fills the repositories with the concrete classes this module supplies for its interfaces, so
 * that later TypeRepository.GetItem calls for those interfaces resolve to these classes.
 * MapClasses must run before any such lookup. Most entries go into TypeRepository with the flag
 * false. Two entries also tie API object interfaces to their services in ApiServiceRepository.
 */
using QuabeRa.Api.Sessions;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Services;
using QuabeRa.ModuleBase.Services;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.Builder
{
    /// <summary>
    /// This class implements map for module base classes
    /// </summary>
    public class RepositoryBuilder
    {        
        /// <summary>
        /// Initialize type repository with module base classes
        /// </summary>
        public static void MapClasses()
        {
            TypeRepository.Register<IWebsite>(typeof(WebsiteObject), false);
            TypeRepository.Register<IWebsiteDatabase>(typeof(WebsiteDatabaseObject), false);            
            TypeRepository.Register<IWebDataProject>(typeof(WebDataProjectObject), false);
            TypeRepository.Register<IWebDataService>(typeof(WebDataApiService), false);
            TypeRepository.Register<IRestApiSession>(typeof(RestApiSession), false);
            TypeRepository.Register<IRestApiService>(typeof(RestApiService), false);
            TypeRepository.Register<INonPersistentService>(typeof(DesktopNonPersistentService), false);
            // WebDataApiService and RestApiService are each registered twice: as services in
            // TypeRepository above, and here as the handlers for their object interfaces.
            ApiServiceRepository.Register<IWebDataObject>(typeof(WebDataApiService));
            ApiServiceRepository.Register<IRestApiObject>(typeof(RestApiService));
            TypeRepository.Register<IImportTemplate>(typeof(ImportTemplateObject), false);            
            TypeRepository.Register<Documents.Interfaces.IDocumentModuleService>(typeof(Documents.Services.DocumentModuleService), false);
        }
    }
}
