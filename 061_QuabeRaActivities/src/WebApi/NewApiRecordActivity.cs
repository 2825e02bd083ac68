/*
 * Creates an unsaved record of type T bound to a session for a named web database. T's
 * WebApiAttribute identifies the web form, and its project lists the databases. The database named
 * by DatabaseName is picked, and a session for the form and that database is attached to a new T.
 * SaveApiRecordActivity later uses that session to create or update the record.
 */
using System;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.BusinessObjects;
using System.Activities;
using QuabeRa.Core.Factory;
using DevExpress.ExpressApp;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using IApiObject = QuabeRa.Data.Interfaces.IApiObject;
using System.Linq;
using QuabeRa.Utils.Repository;
using QuabeRa.Core.Attributes;
using System.ComponentModel;
using System.Activities.Presentation;
using System.Runtime.CompilerServices;

namespace QuabeRa.Activities.WebApi
{        
    [Activity("New WebApi Record"), DefaultTypeArgument(typeof(string))]
    public sealed class NewApiRecordActivity<T> : ObjectSpaceActivity<T>
        where T : class
    {
        [RequiredArgument]
        public InArgument<string> DatabaseName { get; set; }

        public NewApiRecordActivity()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        protected override void Execute(NativeActivityContext context)
        {
            var objectSpace = GetObjectSpace(context);
            var databaseName = DatabaseName.Get(context);

            var attr = typeof(T).GetAttribute<WebApiAttribute>();
            // Without the attribute no record is created and no result is set.
            if (attr != null)
            {
                var Form = objectSpace.GetObjectByKey<WebDataFormObject>(Guid.Parse(attr.FormId));
                // An unknown database name yields null here.
                var database = DesignerFactory.GetWebDatabases((IWebDataProject)Form.Project).FirstOrDefault(c=>c.DatabaseName == databaseName);
                var webApiSession = TypeRepository.GetItem<IWebDataSession>(Form, database);

                // The new instance is cast to IApiObject, so T must implement it or the cast
                // throws.
                var newApiObject = typeof(T).CreateType();
                ((IApiObject)newApiObject).ApiSession = webApiSession;                
                Result.Set(context, newApiObject);
            }
        }
    }
}
