/*
 * Sets a card's label to one of the board's label categories, chosen by case-insensitive name
 * match.
 */
using DevExpress.Xpo;
using System;
using System.Activities;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    [Activity("Set Card Label")]
    public sealed class SetCardLabelActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<KanbanBoard> Board { get; set; }

        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SetCardLabelActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            KanbanBoard board = Board.Get(context);
            KanbanCard card = Card.Get(context);
            string value = Value.Get(context);

            // The first category whose Label matches ignoring case is chosen.
            var label = board.LabelCategories.FirstOrDefault(c => c.Label.ToLower() == value.ToLower());

            // When no category matches, the card is left unchanged and no error is raised, unlike
            // SetCardStatusActivity. The category's own spelling is stored: value "urgent" with
            // category "Urgent" sets card.Label to "Urgent".
            if (label != null)
            {
                card.Label = label.Label;
            }
        }
    }
}
