/*
 * Base for toolbox entries that point at a library image by ImageId; DiagramLibraryToolboxItem
 * copies that id into each shape it creates.
 */
using QuabeRa.Utils;

namespace QuabeRa.Diagram.Core.Library
{
   public abstract class LibraryToolboxItem : ToolboxItemBase
   {
      private string imageId;
      public string ImageId
      {
         get { return imageId; }
         set
         {
            if (!string.IsNullOrEmpty(value) || imageId != value)
            {
               imageId = value;
            }
         }
      }

      protected LibraryToolboxItem()
      {
      }
   }
}
