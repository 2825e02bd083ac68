using System.Activities;
using System.Linq;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    /// <summary>
    /// Gets the document id of a named document on a kanban card.
    /// </summary>
    [ActivityAttribute("Get Document Id from Card")]
    public sealed class GetCardDocumentIdActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument]
        public InArgument<string> Name { get; set; }
        public GetCardDocumentIdActivity() : base()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        /// <summary>
        /// Finds the card's document with the given name and returns its document id to the next activity.
        /// </summary>
        /// <param name="context">The context for this instance.</param>
        protected override void Execute(NativeActivityContext context)
        {
            KanbanCard card = Card.Get(context);
            string name = Name.Get(context);
            // Names are compared after lower-casing both sides, so "Invoice" matches "invoice";
            // the first match in card order wins when names repeat.
            KanbanCardDocumentItem item = card.Documents.FirstOrDefault(c => c.Name.ToLower() == name.ToLower());
            // When no document matches, Result is never set and the next activity receives the
            // default null string.
            if (item != null)
            {
                Result.Set(context, item.DocumentId);
            }
        }
    }
}
