/*
 * Link model whose two ends are ShapeItem nodes.
 */
namespace QuabeRa.Diagram.Core.Models
{
   public class ShapeLinkItem : BaseLinkItem<ShapeItem>
   {
      public ShapeLinkItem()
         : base()
      {

      }
   }
}
