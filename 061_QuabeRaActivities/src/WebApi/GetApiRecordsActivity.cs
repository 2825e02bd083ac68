/*
 * Returns all objects of type T held in one named web database. T's WebApiAttribute points to a
 * web form, and the form's project provides its databases. The database matching DatabaseName is
 * chosen, and a session for the form and that database supplies the objects. Those objects become
 * the result exactly as the session returns them. No result is set when T lacks the attribute.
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
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Get WebApi Records"), DefaultTypeArgument(typeof(string))]
    public sealed class GetApiRecordsActivity<T> : ObjectSpaceActivity<IList<T>>
        where T : class
    {
        [RequiredArgument]
        public InArgument<string> DatabaseName { get; set; }

        public GetApiRecordsActivity()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        protected override void Execute(NativeActivityContext context)
        {
            var objectSpace = GetObjectSpace(context);
            var databaseName = DatabaseName.Get(context);

            var attr = typeof(T).GetAttribute<WebApiAttribute>();
            if (attr != null)
            {
                // FormId must be a Guid string, or Guid.Parse throws.
                var Form = objectSpace.GetObjectByKey<WebDataFormObject>(Guid.Parse(attr.FormId));
                // Names are compared with exact string equality, and no match gives null.
                var database = DesignerFactory.GetWebDatabases((IWebDataProject)Form.Project).FirstOrDefault(c => c.DatabaseName == databaseName);

                var webApiSession = TypeRepository.GetItem<IWebDataSession>(Form, database);
                // Unlike the all-databases activity, this one does not copy or cast the objects
                // one by one.
                var records = webApiSession.GetObjects(typeof(T));

                Result.Set(context, records);
            }
        }
    }
}
