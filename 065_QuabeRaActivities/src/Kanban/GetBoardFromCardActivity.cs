/*
 * Returns the board a card belongs to by reading the card's Board property. No object-space query
 * is made, although the class derives from ObjectSpaceActivity.
 */
using System.Activities;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    [Activity("Get Board from Card")]
    public class GetBoardFromCardActivity : ObjectSpaceActivity<KanbanBoard>
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }

        public GetBoardFromCardActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context)
        {
            KanbanCard kanbanCard = Card.Get(context);
            
            // A card whose Board is unset yields a null result rather than an exception, unlike
            // the find activities.
            Result.Set(context, kanbanCard.Board);
        }
    }
}
