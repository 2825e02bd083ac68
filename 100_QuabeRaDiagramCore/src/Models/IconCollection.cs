/*
 * Observable list of IconItem entries, the type of TopicItem.Icons.
 */
using QuabeRa.Diagram.Core.Collections;

namespace QuabeRa.Diagram.Core.Models
{
    public class IconCollection : SObservableCollection<IconItem>
    {
    }
}
