/*
 * Looks up a Kanban card by its Guid key in the workflow's object space and returns it. It throws
 * when the key is not a Guid or when no card has that key.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    [Activity("Get Card by Id")]
    public class GetBoardCardByIdActivity : ObjectSpaceActivity<KanbanCard>
    {
        /// <summary>
        /// Hidden from the property grid but still required.
        /// </summary>
        [Browsable(false)]
        [RequiredArgument]
        public InArgument<string> Key { get; set; }

        public GetBoardCardByIdActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context)
        {
            string key = Key.Get(context);

            // TryParse accepts the usual Guid text forms, such as
            // "3f2504e0-4f89-11d3-9a0c-0305e82c3301" with or without braces. Anything else,
            // including null or empty text, leads to the format error.
            if (Guid.TryParse(key, out Guid guid))
            {
                // Retrieve from object store.
                object result = this.GetObjectSpace(context).GetObjectByKey(typeof(KanbanCard), guid);

                // The key is looked up only as a KanbanCard, so a Guid belonging to another kind
                // of object finds nothing and raises the not-found error.
                if (result == null)
                {
                    throw new Exception("Kanban Card was not found");
                }
                
                Result.Set(context, result);
            }
            else
            {
                throw new Exception("Id is incorrectly formatted.");
            }
        }
    }
}
