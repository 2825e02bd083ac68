/*
 * Link model whose two ends are TopicItem nodes.
 */
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Models
{
   public class TopicLinkItem : BaseLinkItem<TopicItem>
   {
      public TopicLinkItem()
         : base()
      {

      }
   }
}
