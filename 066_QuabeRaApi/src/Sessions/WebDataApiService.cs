/*
 * Resolves and reads through a web data session for types marked with WebApiAttribute. GetSession
 * loads the IWebDataForm keyed by the attribute's FormId, then walks the web databases of the
 * form's project. It pairs the form with the first database whose website is set and active.
 * GetObjects copies the session's results into a binding list created for the type, so callers get
 * an empty binding list when there is no session or no result.
 */
using System;
using System.Collections;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Factory;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Api.Sessions
{
    public class WebDataApiService : IWebDataService
    {
        public WebDataApiService()
        {
        }

        public void Dispose()
        {
        }

        public IList GetObjects(Type type)
        {
            var result = type.CreateGenericBindingListExt();
            var session = this.GetSession(type);

            if (session != null)
            {
                var objs = session.GetObjects(type);

                // The results are copied into the binding list, which is returned.
                if (objs != null && objs.Count > 0)
                {
                    foreach (object obj in objs)
                    {
                        result.Add(obj);
                    }
                }

                return result;
            }

            return result;
        }

        /// <summary>
        /// The parameters argument is ignored; the call reads the same full list.
        /// </summary>
        public IList GetObjects(Type type, object parameters)
        {
            return this.GetObjects(type);
        }

        public IApiSession GetSession(Type type)
        {
            var attribute = type.GetAttribute<WebApiAttribute>();

            if (attribute == null)
            {
                return null;
            }

            var id = Guid.Parse(attribute.FormId);
            var form = TypeRepository.GetItem<IConnectionManager>().GetSession().GetObjectByKey<IWebDataForm>(id);

            if (form != null)
            {
                var project = (IWebDataProject)form.Project;
                var databases = DesignerFactory.GetWebDatabases(project);

                // Databases are checked in the order the factory returns them, so later active
                // databases are never used.
                foreach (var database in databases)
                {
                    if (database.Website != null && database.Website.IsActive)
                    {
                        return TypeRepository.GetItem<IWebDataSession>(database, form);
                    }
                }
            }

            return null;
        }
    }
}
