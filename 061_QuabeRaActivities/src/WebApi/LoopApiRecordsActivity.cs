/*
 * Loops over records like ForEachActivity, with one change. Each scheduled iteration receives the
 * current element of the base class's enumerator instead of the argument passed in.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.BusinessObjects;
using System.Activities;
using QuabeRa.Core.Factory;
using DevExpress.ExpressApp;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils.Repository;
using QuabeRa.Core.Attributes;
using System.ComponentModel;
using System.Activities.Presentation;
using System.Runtime.CompilerServices;
using QuabeRa.Activities.Common;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Loop WebApi Records"), DefaultTypeArgument(typeof(string))]
    public class LoopApiRecordsActivity<T> : ForEachActivity<T>
    {
        public LoopApiRecordsActivity():base()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        protected override void ScheduleAction(NativeActivityContext context, T argument)
        {
            // valueEnumerator is state held by the base class, and its Current is the element the
            // loop has moved to.
            var valueObject = valueEnumerator.Get(context);
            base.ScheduleAction(context, valueObject.Current);
        }

        /// <summary>
        /// This only forwards to the base, so the metadata stays as ForEachActivity declares it.
        /// </summary>
        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
        }
    }
}
