/*
 * Toolbox entry that creates a plain MindmapShape; its Geometry only feeds the toolbox icon.
 */
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Library
{
   public class MindmapToolboxItem : VectorToolboxItem
   {
      public MindmapToolboxItem()
         : base()
      {
      }

      public override object CreateShape()
      {
         return new MindmapShape();
      }
   }
}
