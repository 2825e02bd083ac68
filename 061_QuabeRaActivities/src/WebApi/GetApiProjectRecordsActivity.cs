/*
 * Gathers every object of type T from all web databases of the project that owns T's web form. T
 * must carry a WebApiAttribute whose FormId is a Guid string. The form is loaded from the object
 * space, and its project yields the databases. Each database gets its own session, and that
 * session's objects are appended to one BindingList. Without the attribute the activity sets no
 * result.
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
using QuabeRa.Utils.Repository;
using QuabeRa.Core.Attributes;
using System.ComponentModel;
using System.Activities.Presentation;
using System.Runtime.CompilerServices;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Get All WebApi Records"), DefaultTypeArgument(typeof(string))]
    public sealed class GetApiProjectRecordsActivity<T> : ObjectSpaceActivity<BindingList<T>>
        where T : class
    {
        public GetApiProjectRecordsActivity()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        protected override void Execute(NativeActivityContext context)
        {
            var objectSpace = GetObjectSpace(context);
            var attr = typeof(T).GetAttribute<WebApiAttribute>();

            if (attr != null)
            {
                BindingList<T> bindingList = new BindingList<T>();
                // Guid.Parse throws a FormatException if FormId is not a valid Guid.
                var Form = objectSpace.GetObjectByKey<WebDataFormObject>(Guid.Parse(attr.FormId));
                var Databases = DesignerFactory.GetWebDatabases((IWebDataProject)Form.Project);
                // Results are joined in database order, so databases holding 3 and 2 objects give
                // a list of 5, with the first database's objects first.
                foreach (var database in Databases)
                {
                    var webApiSession = TypeRepository.GetItem<IWebDataSession>(database, Form);
                    foreach (var ob in webApiSession.GetObjects(typeof(T)))
                    {
                        // The cast throws if a session returns an object that is not a T.
                        bindingList.Add((T)ob);
                    }
                }
                Result.Set(context, bindingList);
            }
        }
    }
}
