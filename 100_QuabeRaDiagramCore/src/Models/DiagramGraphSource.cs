/*
 * Concrete diagram graph source using ShapeItem nodes and ShapeLinkItem links.
 */
namespace QuabeRa.Diagram.Core.Models
{
   public class DiagramGraphSource : DiagramGraphSourceBase<ShapeItem, ShapeLinkItem>
   {
      public DiagramGraphSource()
         : base()
      {

      }
   }
}
