/*
 * Base for toolbox entries tied to a ResourceInfo; the setter stores a value only when it differs,
 * and DiagramResourceToolboxItem passes it to created shapes.
 */
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Library
{
   public abstract class ResourceToolboxItem : ToolboxItemBase
   {
      private ResourceInfo resource;
      public ResourceInfo Resource
      {
         get { return resource; }
         set
         {
            if (resource != value)
            {
               resource = value;
            }
         }
      }

      protected ResourceToolboxItem()
      {
      }
   }
}
