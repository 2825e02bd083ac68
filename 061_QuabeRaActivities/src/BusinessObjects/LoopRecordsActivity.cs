/*
 * A for-each loop over records that passes each item to the loop body. It takes the item from the
 * enumerator held by the base class instead of using the argument it is given.
 */
using System.Activities;
using System.Collections.Generic;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Loop Record Collection")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public class LoopRecordsActivity<T> : ForEachActivity<T> {
        public LoopRecordsActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void ScheduleAction(
            NativeActivityContext context,
            T argument) {
            // valueEnumerator is state owned by ForEachActivity. Reading Current assumes the base
            // has already moved it to the item being scheduled.
            IEnumerator<T> enumerator = valueEnumerator.Get(context);
            base.ScheduleAction(context, enumerator.Current);
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata) {
            base.CacheMetadata(metadata);
        }
    }
}
