/*
 * Fetches one record of type T by key from a named web database. T's WebApiAttribute gives the web
 * form id, and the form's project lists its web databases. The database whose name matches
 * DatabaseName is picked, and a session for the form and that database loads the object by the
 * string key. Without the attribute no result is set.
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
using System.Linq;
using QuabeRa.Utils.Repository;
using QuabeRa.Core.Attributes;
using System.ComponentModel;
using System.Activities.Presentation;
using System.Runtime.CompilerServices;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Get WebApi Record by Id"), DefaultTypeArgument(typeof(string))]
    public sealed class GetApiRecordByIdActivity<T> : ObjectSpaceActivity<T>
        where T : class
    {
        [RequiredArgument]
        public InArgument<string> DatabaseName { get; set; }
        [RequiredArgument]
        public InArgument<string> Key { get; set; }

        public GetApiRecordByIdActivity()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        protected override void Execute(NativeActivityContext context)
        {
            var objectSpace = GetObjectSpace(context);
            var databaseName = DatabaseName.Get(context);
            var keyValue = Key.Get(context);

            var attr = typeof(T).GetAttribute<WebApiAttribute>();
            if (attr != null)
            {
                // FormId must be a Guid string, or Guid.Parse throws a FormatException.
                var Form = objectSpace.GetObjectByKey<WebDataFormObject>(Guid.Parse(attr.FormId));
                // FirstOrDefault yields null when no database has that name, and that null is
                // passed on to the session lookup.
                var database = DesignerFactory.GetWebDatabases((IWebDataProject)Form.Project).FirstOrDefault(c => c.DatabaseName == databaseName);

                var webApiSession = TypeRepository.GetItem<IWebDataSession>(Form, database);
                // The key is passed as raw text, and the session decides how to match it.
                var record = webApiSession.GetObjectByKey(typeof(T), keyValue);

                Result.Set(context, record);
            }
        }
    }
}
