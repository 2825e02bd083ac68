// Stand-in for DevExpress, which no registry serves: the items of a choice action or of an item.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.ExpressApp.Actions
{
    public class ChoiceActionItemCollection : Collection<ChoiceActionItem>
    {
        public ChoiceActionItem FindItemByID(string id) => this.FirstOrDefault(i => i.Id == id);
    }
}
