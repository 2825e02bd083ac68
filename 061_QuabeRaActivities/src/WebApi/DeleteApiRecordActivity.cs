/*
 * Workflow step that deletes one web API record and returns no value. It reads Record, treats it
 * as an IApiObject, and asks that object's own ApiSession to delete it.
 */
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
using IApiObject = QuabeRa.Data.Interfaces.IApiObject;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Delete WebApi Record")]
    [DefaultTypeArgument(typeof(string))]
    public class DeleteApiRecordActivity<T> : NativeActivity where T : class
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        public DeleteApiRecordActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The record must implement IApiObject. No session is built here: the delete goes
            // through the session the record already carries.
            var record = Record.Get(context) as IApiObject;
            record.ApiSession.DeleteObject(record);
        }
    }
}
