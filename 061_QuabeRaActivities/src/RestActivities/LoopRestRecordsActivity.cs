/*
 * A for-each loop over records of T that schedules its body with the base enumerator's current
 * element; the designer defaults T to string.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Loop Rest Records")]
    [DefaultTypeArgument(typeof(string))]
    public class LoopRestRecordsActivity<T> : ForEachActivity<T>
    {
        public LoopRestRecordsActivity() : base()
        {
            DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// The argument passed in is set aside; the element is read again from valueEnumerator, so
        /// the body always receives enumerator.Current.
        /// </summary>
        protected override void ScheduleAction(NativeActivityContext context, T argument)
        {
            var enumerator = valueEnumerator.Get(context);
            base.ScheduleAction(context, enumerator.Current);
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
        }
    }
}
