using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanCard objectType.
    /// Method: Get Card Label
    /// Retrieve a label of the card.
    /// </summary>
    [Activity("Get Card Label")]
    public sealed class GetCardLabelActivity : NativeActivity<string>
    {
        /// <summary>
        /// The card to read from. This method does no null check, so a null card fails at the
        /// property read in Execute.
        /// </summary>
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        public GetCardLabelActivity()
        {
            // The designer caption is taken from this class's Activity attribute, so renaming the
            // attribute text renames the activity everywhere it appears.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            // The label is passed through as stored, so a card without a label gives a null result
            // rather than an empty string.
            Result.Set(context, c.Label);
        }
    }

    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanCard objectType.
    /// Method: Set Card Caption
    /// Sets the caption of the card.
    /// </summary>
    [Activity("Set Card Caption")]
    public sealed class SetCardCaptionActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }
        public SetCardCaptionActivity()
        {
            // As with every activity here, the name shown in the designer comes from the Activity
            // attribute rather than being written out in the constructor.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var card = Card.Get(context);
            var value = Value.Get(context);
            // The value is assigned without any change, so a null or empty string clears the
            // caption, and saving is left to the code that owns the card.
            card.Caption = value;
        }
    }
    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanCard objectType.
    /// Method: Get Card Caption
    /// Retrieve the caption of the card.
    /// </summary>
    [Activity("Get Card Caption")]
    public sealed class GetCardCaptionActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        public GetCardCaptionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            // A caption that was never set comes back as null, so later steps that compare or
            // concatenate it need to allow for that.
            Result.Set(context, c.Caption);
        }
    }

    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanCard objectType.
    /// Method: Set Card Description
    /// Sets the description of the card.
    /// </summary>
    [Activity("Set Card Description")]
    public sealed class SetCardDescriptionActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }
        public SetCardDescriptionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var card = Card.Get(context);
            var value = Value.Get(context);
            // This overwrites the existing description rather than appending to it, and null is
            // accepted as a value.
            card.Description = value;
        }
    }
    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanCard objectType.
    /// Method: Get Card Description
    /// Retrieve the description of the card.
    /// </summary>
    [Activity("Get Card Description")]
    public sealed class GetCardDescriptionActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        public GetCardDescriptionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            // The stored value is returned as it stands, with no default text supplied when it is
            // missing.
            Result.Set(context, c.Description);
        }
    }

    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanCard objectType.
    /// Method: Add Card Note
    /// Adds or Updates a note of a KanbanCard.
    /// </summary>
    [Activity("Add Card Note")]
    public sealed class AddCardNoteActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }
        public AddCardNoteActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var card = Card.Get(context);
            var value = Value.Get(context);
            // Despite the "Add" name this replaces any earlier note, since the card holds one note
            // value and not a list.
            card.Note = value;
        }
    }
    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanCard objectType.
    /// Method: Get Card Note
    /// Retrieve a note from a KanbanCard.
    /// </summary>
    [Activity("Get Card Note")]
    public sealed class GetCardNoteActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        public GetCardNoteActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            // A null result means the card has no note.
            Result.Set(context, c.Note);
        }
    }

    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanCard objectType.
    /// Method: Add Card Url
    /// Adds or Updates the URL of a KanbanCard.
    /// </summary>
    [Activity("Add Card Url")]
    public sealed class AddCardUrlActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }
        public AddCardUrlActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var card = Card.Get(context);
            var value = Value.Get(context);
            // This replaces the single link the card holds, and the string is stored without any
            // format check.
            card.Url = value;
        }
    }
    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanCard objectType.
    /// Method: Get Card Url
    /// Retrieve the URL from a KanbanCard.
    /// </summary>
    [Activity("Get Card Url")]
    public sealed class GetCardUrlActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        public GetCardUrlActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            // The link is returned as stored, so it may be null or any text set earlier.
            Result.Set(context, c.Url);
        }
    }
}
