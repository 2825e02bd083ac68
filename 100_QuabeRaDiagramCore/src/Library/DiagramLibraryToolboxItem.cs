/*
 * Toolbox entry that creates a DiagramLibraryShape carrying this item's ImageId, so the new shape
 * refers to the same library image.
 */
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Library
{
   public class DiagramLibraryToolboxItem : LibraryToolboxItem
   {
      public DiagramLibraryToolboxItem() : base()
      {
      }

      public override object CreateShape()
      {
         return new DiagramLibraryShape()
         {
            LibraryImageId = ImageId
         };
      }
   }
}
