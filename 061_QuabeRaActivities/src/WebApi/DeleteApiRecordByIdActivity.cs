/*
 * Deletes a web API record when only its key is known, so the data session comes from type
 * metadata rather than from a loaded record. It reads the WebApiAttribute on T and loads the form
 * object named by its FormId from the object space. It then picks the database of that form's
 * project whose name matches DatabaseName, gets an IWebDataSession for that form and database from
 * the repository, and deletes by Key.
 */
using System;
using System.Linq;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using System.Activities.Presentation;
using DevExpress.ExpressApp;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Factory;
using QuabeRa.Data.Interfaces;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Delete WebApi Record by Id")]
    [DefaultTypeArgument(typeof(string))]
    public class DeleteApiRecordByIdActivity<T> : ObjectSpaceActivity where T : class
    {
        [RequiredArgument]
        public InArgument<string> DatabaseName { get; set; }

        [RequiredArgument]
        public InArgument<string> Key { get; set; }

        public DeleteApiRecordByIdActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var objectSpace = GetObjectSpace(context);
            var databaseName = DatabaseName.Get(context);
            var key = Key.Get(context);
            var apiAttribute = typeof(T).GetAttribute<WebApiAttribute>();
            // When T has no WebApiAttribute, nothing is deleted and the activity completes without
            // error.
            if (apiAttribute != null)
            {
                var webDataForm = objectSpace.GetObjectByKey<WebDataFormObject>(Guid.Parse(apiAttribute.FormId));
                // FirstOrDefault yields null when no project database has the given name, and that
                // null is passed on to the session lookup unchanged.
                var websiteDatabase = DesignerFactory.GetWebDatabases(webDataForm.Project).FirstOrDefault(c => c.DatabaseName == databaseName);
                var webSession = TypeRepository.GetItem<IWebDataSession>(webDataForm, websiteDatabase);
                    
                webSession.DeleteObject(key);
            }
        }
    }
}
