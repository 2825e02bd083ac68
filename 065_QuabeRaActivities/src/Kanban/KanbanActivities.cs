using System.Activities;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{

    /// <summary>
    /// Office Modules
    /// Functionality Kanban
	/// Actions connected to KanbanCard objectType.
    /// Method: Get ToDo Items
	/// Retrieve a collection of tasks.
    /// </summary>
    [Activity("Get ToDo Items")]
    public sealed class GetToDoCollectionActivity : NativeActivity<KanbanToDoCollection>
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        public GetToDoCollectionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            // The live collection from the card is returned, not a copy, so changes made to it
            // later in the workflow change the card itself.
            Result.Set(context, c.ToDoItems);
        }
    }
    /// <summary>
    /// Office Modules
    /// Functionality Kanban
	/// Actions connected to KanbanCard objectType.
    /// Method: Get ToDo Item
	/// Retrieve a task by caption.
    /// </summary>
    [Activity("Get ToDo by Caption")]
    public sealed class GetToDoByCaptionActivity : NativeActivity<KanbanToDoItem>
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }
        public GetToDoByCaptionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            // If no item matches, Result is never set, so the output keeps its default of null and
            // callers must check for it.
            var c = Card.Get(context);
            var caption = Value.Get(context);
            foreach (var item in c.ToDoItems)
            {
                // The match ignores case, and the first matching item wins, so when captions
                // repeat only the first is ever found. An item whose caption is null throws here.
                if (item.Caption.ToLower() == caption.ToLower())
                {
                    Result.Set(context, item);
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Office Modules
    /// Functionality Kanban
	/// Actions connected to KanbanCard objectType.
    /// Method: Add ToDo Item
	/// Add a task to a Card.
    /// </summary>
    [Activity("Add ToDo Item")]
    public sealed class AddToDoActivity : NativeActivity
    {
        [RequiredArgument] 
		public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }
        public AddToDoActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            var caption = Value.Get(context);
            // No check for duplicates is made, so adding the same caption twice gives two separate
            // items.
            c.ToDoItems.Add(new KanbanToDoItem() { Caption = caption });
        }
    }
    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanCard objectType.
    /// Method: Remove ToDo Item
    /// Remove a task from a KanbanCard.
    /// </summary>
    [Activity("Remove ToDo Item")]
    public sealed class RemoveToDoActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }
        public RemoveToDoActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            var caption = Value.Get(context);
            // This match is case-sensitive, unlike the lookups used for get, open and close, so
            // "Task" will not remove "task". Only the first match is removed.
            var item = c.ToDoItems.FirstOrDefault(t => t.Caption == caption);
            // If no item matches, the card is left as it was and no error is raised.
            if (item != null)
            {
                c.ToDoItems.Remove(item);
            }
        }
    }
    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanCard objectType.
    /// Method: Open ToDo Item
    /// Change status of Task to false.
    /// </summary>
    [Activity("Open ToDo Item")]
    public sealed class OpenToDoActivity : ObjectSpaceActivity
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument]
        public InArgument<string> Caption { get; set; }
        public OpenToDoActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            var caption = Caption.Get(context);
            // The caption match ignores case and takes the first hit. If the caption is null,
            // ToLower throws.
            var item = c.ToDoItems.FirstOrDefault(t => t.Caption.ToLower() == caption.ToLower());
            if (item != null)
            {
                item.Checked = false;
                // A cloned collection is assigned back to the card, which runs the property
                // setter. Changing only the item's flag in place would leave the card's property
                // holding the same instance.
                c.ToDoItems = c.ToDoItems.Clone() as KanbanToDoCollection;
            }
        }
    }
    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanCard objectType.
    /// Method: Close ToDo Item
    /// Change status of Task to true.
    /// </summary>
    [Activity("Close ToDo Item")]
    public sealed class CloseToDoActivity : ObjectSpaceActivity
    {
        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument]
        public InArgument<string> Caption { get; set; }
        public CloseToDoActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            var caption = Caption.Get(context);
            // This uses the same case-insensitive, first-match lookup as the open activity.
            var item = c.ToDoItems.FirstOrDefault(t => t.Caption.ToLower() == caption.ToLower());
            if (item != null)
            {
                item.Checked = true;
                // The collection is reassigned as a clone, as in the open activity, so that the
                // change goes through the card's setter.
                c.ToDoItems = c.ToDoItems.Clone() as KanbanToDoCollection;
            }
        }
    }
    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanToDoItem objectType.
    /// Method: Set ToDo Caption
    /// Sets the caption of the Task.
    /// </summary>
    [Activity("Set ToDo Caption")]
    public sealed class SetToDoCaptionActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<KanbanToDoItem> Item { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }
        public SetToDoCaptionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var item = Item.Get(context);
            var value = Value.Get(context);
            // This renames the item in place. Later lookups by caption must use the new text.
            item.Caption = value;
        }
    }

    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanToDoItem objectType.
    /// Method: Get ToDo Caption
    /// Retrieve the caption of the Task.
    /// </summary>
    [Activity("Get ToDo Caption")]
    public sealed class GetToDoCaptionActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<KanbanToDoItem> Item { get; set; }
        public GetToDoCaptionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Item.Get(context);
            Result.Set(context, c.Caption);
        }
    }

    /// <summary>
    /// Office Module
    /// Functionality Kanban
    /// Actions connected to KanbanToDoItem objectType.
    /// Method: Loop through ToDos
    /// Iterates through the collection of ToDo items.
    /// </summary>
    [Activity("Loop through ToDos")]
    public class CardToDoLoopActivity : ForActivity<KanbanToDoItem>
    {
        /// <summary>
        /// The collection that is looped over. It is read once at start and again at each step, so
        /// it should not change length during the loop.
        /// </summary>
        [RequiredArgument]
        public InArgument<KanbanToDoCollection> Items { get; set; }
        public CardToDoLoopActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override KanbanToDoItem GetCurrentIndex(NativeActivityContext context)
        {   
            var items = Items.Get(context);
            // The item at the current position, from 0 to count-1. For three items the body sees
            // indexes 0, 1 and 2.
            return items[currentIndex];
        }
        protected override void Execute(NativeActivityContext context)
        {   
            var items = Items.Get(context);
            // The count is captured before the base loop starts. If items are removed mid-loop,
            // the indexer can go out of range.
            count = items.Count;
            base.Execute(context);
        }
        protected override bool NextAvailable(NativeActivityContext context)
        {
            // The loop stops when the index reaches the count captured at start. An empty
            // collection gives 0, so the body never runs.
            if (currentIndex < count)
                return true;
            return false;
        }
    }
    
    /// <summary>
    /// Office Module
    /// Functionality Document Management
    /// Actions connected to KanbanCard objectType.
    /// Method: Add Document to Card.
    /// Add Word document to Card.
    /// </summary>
    [Activity("Add Document to Card")]
    public sealed class AddWordDocumentActivity : NativeActivity
    {
        [RequiredArgument] public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument] public InArgument<string> Key { get; set; }
        [RequiredArgument] public InArgument<string> Name { get; set; }

        public AddWordDocumentActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            var key = Key.Get(context);
            var name = Name.Get(context);
            // No check for an existing DocumentId is made, so adding the same key twice attaches
            // the document twice. The content type is fixed by which activity is used.
            c.Documents.Add(new KanbanCardDocumentItem()
            {
                DocumentId = key,
                Name = name,
                ContentType = ContentTypeEnum.Docx
            });
        }
    }
    
    /// <summary>
    /// Office Module
    /// Functionality Document Management
    /// Actions connected to KanbanCard objectType.
    /// Method: Add Spreadsheet to Card.
    /// Add Spreadsheet to Card.
    /// </summary>
    [Activity("Add Spreadsheet to Card")]
    public sealed class AddSpreadsheetDocumentActivity : NativeActivity
    {
        [RequiredArgument] public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument] public InArgument<string> Key { get; set; }
        [RequiredArgument] public InArgument<string> Name { get; set; }
        public AddSpreadsheetDocumentActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            var key = Key.Get(context);
            var name = Name.Get(context);
            // This works the same as the Word case, except the content type is Spreadsheet.
            c.Documents.Add(new KanbanCardDocumentItem()
            {
                DocumentId = key,
                Name = name,
                ContentType = ContentTypeEnum.Spreadsheet
            });
        }
    }
    /// <summary>
    /// Office Module
    /// Functionality Document Management
    /// Actions connected to KanbanCard objectType.
    /// Method: Add Pdf to Card.
    /// Add Pdf to Card.
    /// </summary>
    [Activity("Add Pdf to Card")]
    public sealed class AddPdfDocumentActivity : NativeActivity
    {
        [RequiredArgument] public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument] public InArgument<string> Key { get; set; }
        [RequiredArgument] public InArgument<string> Name { get; set; }
        public AddPdfDocumentActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            var key = Key.Get(context);
            var name = Name.Get(context);
            c.Documents.Add(new KanbanCardDocumentItem()
            {
                DocumentId = key,
                Name = name,
                ContentType = ContentTypeEnum.Pdf
            });
        }
    }
    /// <summary>
    /// Office Module
    /// Functionality Document Management
    /// Actions connected to KanbanCard objectType.
    /// Method: Add Diagram to Card.
    /// Add Diagram to Card.
    /// </summary>
    [Activity("Add Diagram to Card")]
    public sealed class AddDiagramDocumentActivity : NativeActivity
    {
        [RequiredArgument] public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument] public InArgument<string> Key { get; set; }
        [RequiredArgument] public InArgument<string> Name { get; set; }
        public AddDiagramDocumentActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            var key = Key.Get(context);
            var name = Name.Get(context);
            c.Documents.Add(new KanbanCardDocumentItem()
            {
                DocumentId = key,
                Name = name,
                ContentType = ContentTypeEnum.Diagram
            });
        }
    }
    /// <summary>
    /// Office Module
    /// Functionality Document Management
    /// Actions connected to KanbanCard objectType.
    /// Method: Add Mindmap to Card.
    /// Add Mindmap to Card.
    /// </summary>
    [Activity("Add Mindmap to Card")]
    public sealed class AddMindmapDocumentActivity : NativeActivity
    {
        [RequiredArgument] public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument] public InArgument<string> Key { get; set; }
        [RequiredArgument] public InArgument<string> Name { get; set; }
        public AddMindmapDocumentActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            var key = Key.Get(context);
            var name = Name.Get(context);
            c.Documents.Add(new KanbanCardDocumentItem()
            {
                DocumentId = key,
                Name = name,
                ContentType = ContentTypeEnum.Mindmap
            });
        }
    }
    /// <summary>
    /// Office Module
    /// Functionality Document Management
    /// Actions connected to KanbanCard objectType.
    /// Method: Add Kanban to Card.
    /// Add Kanban to Card.
    /// </summary>
    [Activity("Add Kanban to Card")]
    public sealed class AddKanbanDocumentActivity : NativeActivity
    {
        [RequiredArgument] public InArgument<KanbanCard> Card { get; set; }
        [RequiredArgument] public InArgument<string> Key { get; set; }
        [RequiredArgument] public InArgument<string> Name { get; set; }
        public AddKanbanDocumentActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            var key = Key.Get(context);
            var name = Name.Get(context);
            c.Documents.Add(new KanbanCardDocumentItem()
            {
                DocumentId = key,
                Name = name,
                ContentType = ContentTypeEnum.Kanban
            });
        }
    }

    /// <summary>
    /// Office Module
    /// Functionality Document Management
    /// Actions connected to KanbanCard objectType.
    /// Method: Remove Document from Card.
    /// Remove Document from Card.
    /// </summary>
    [Activity("Remove Document from Card")]
    public sealed class RemoveDocumentFromCardActivity : NativeActivity
    {
        [RequiredArgument] public InArgument<KanbanCard> Card { get; set; }
        /// <summary>
        /// Key is optional here. When it is given, it takes priority and Name is ignored.
        /// </summary>
        public InArgument<string> Key { get; set; }
        public InArgument<string> Name { get; set; }
        public RemoveDocumentFromCardActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            var c = Card.Get(context);
            var id = Key.Get(context);
            var name = Name.Get(context);
            // When both Key and Name are null or empty, nothing is removed and no error is raised.
            if (!string.IsNullOrEmpty(id))
            {
                // The key is compared exactly, and only the first matching document is removed.
                var document = c.Documents.FirstOrDefault(d => d.DocumentId == id);
                if (document != null)
                {
                    c.Documents.Remove(document);
                }
            }
            else if (!string.IsNullOrEmpty(name))
            {
                // The name is compared ignoring case. A document whose name is null throws here,
                // and only the first match is removed.
                var document = c.Documents.FirstOrDefault(d => d.Name.ToLower() == name.ToLower());
                if (document != null)
                {
                    c.Documents.Remove(document);
                }
            }
        }
    }
}
