/*
 * Concrete mind map graph source using TopicItem nodes and TopicLinkItem links, with all behavior
 * from MindmapGraphSourceBase.
 */
using QuabeRa.Diagram.Core.Enums;
using QuabeRa.Diagram.Core.Events;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Models
{
    public class MindmapGraphSource : MindmapGraphSourceBase<TopicItem, TopicLinkItem>
    {
        public MindmapGraphSource()
            : base()
        {

        }
    }
}
