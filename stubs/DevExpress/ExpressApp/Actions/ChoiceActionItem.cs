// Stand-in for DevExpress, which no registry serves: an item a choice action offers: its caption, the data it carries and its sub-items.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Actions
{
    public class ChoiceActionItem
    {
        public ChoiceActionItem()
        {
        }

        public ChoiceActionItem(string id, string caption, object data)
        {
            Id = id;
            Caption = caption;
            Data = data;
        }

        public string Id { get; set; }

        public string Caption { get; set; }

        public object Data { get; set; }

        public string ImageName { get; set; }

        public string ToolTip { get; set; }

        /// <summary>The application-model node the item was made from (a navigation item's).</summary>
        public IModelNode Model { get; set; }

        /// <summary>Old API: the item's node of the application model (its ID and the ViewID it shows).</summary>
        public DictionaryNode Info { get; set; } = new DictionaryNode("NavigationItem");

        public BoolList Active { get; } = new BoolList();

        public BoolList Enabled { get; } = new BoolList();

        public ChoiceActionItemCollection Items { get; } = new ChoiceActionItemCollection();
    }
}
