/*
 * Persists a web record through the session attached to it: new records are created and existing
 * ones updated. The record must implement IApiObject and carry an ApiSession, as
 * NewApiRecordActivity arranges. No result value is set.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.BusinessObjects;
using System.Activities;
using System.ComponentModel;
using System.Activities.Presentation;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using System.Runtime.CompilerServices;
using QuabeRa.Core.Factory;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Save WebApi Record"), DefaultTypeArgument(typeof(string))]
    public sealed class SaveApiRecordActivity<T> : ObjectSpaceActivity<T>
        where T : class
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        public SaveApiRecordActivity()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        protected override void Execute(NativeActivityContext context)
        {
            var obTemplate = Record.Get(context) as IApiObject;
            // IsNew chooses which session call runs, and both calls receive the whole record.
            if(obTemplate.IsNew())
            {
                obTemplate.ApiSession.CreateObject(obTemplate);
            }
            else
            {
                obTemplate.ApiSession.UpdateObject(obTemplate);
            }
        }
    }
}
