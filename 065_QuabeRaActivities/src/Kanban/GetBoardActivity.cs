using System;
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    /// <summary>
    /// Activity to Retrieve a Record by it's Record ID
    /// </summary>
    [Activity("Get Board")]
    [DefaultTypeArgument(typeof(string))]
    public class GetBoardActivity : ObjectSpaceActivity<KanbanBoard>
    {
        [Browsable(false)]
        public InArgument<string> Key { get; set; }
        public string RecordId { get; set; }

        public GetBoardActivity() : base() { }

        /// <summary>
        /// Retrieves the board by its key.
        /// </summary>
        /// <param name="context">Entry point for a workflow's or a workflow activity's execution runtime environment.</param>
        protected override void Execute(NativeActivityContext context)
        {
            // Gets the Key argument.
            string key = Key.Get(context);
            // The Key argument wins; RecordId is only a fallback when Key is empty.
            if (key.IsNullOrEmpty() && RecordId.IsNotNullOrEmpty())
            {
                key = RecordId;
            }

            // Both keys must parse as a Guid; a non-Guid RecordId fails here before the later
            // lookup by RecordId is reached.
            if (!Guid.TryParse(key, out Guid guid))
            {
                throw new Exception("KanbanBoard Id is incorrectly formatted.");
            }

            var type = typeof(KanbanBoard);
            var objectSpace = GetObjectSpace(context);

            // Retrieve from object store.
            var result = objectSpace.GetObjectByKey(type, guid);

            // A second lookup uses the raw RecordId string as the key when the Guid lookup finds
            // nothing.
            if (result == null && RecordId.IsNotNullOrEmpty())
            {
                result = objectSpace.GetObjectByKey(type, RecordId);
            }

            // An unknown key never fails: a new, empty board is created and returned instead.
            if (result == null)
            {
                result = objectSpace.CreateObject(type);
            }

            Result.Set(context, result);
        }
    }
}
