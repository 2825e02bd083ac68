/*
 * Base for toolbox entries built from a vector Geometry.
 */
using System.Diagnostics.Tracing;
using System.Windows.Media;
using QuabeRa.Utils;

namespace QuabeRa.Diagram.Core.Library
{
   public abstract class VectorToolboxItem : ToolboxItemBase
   {
      private Geometry geometry;
      public Geometry Geometry
      {
         get { return geometry; }
         set
         {
            if (geometry != value)
            {
               geometry = value;
               // Draws the geometry filled CornflowerBlue into the Image made by ToolboxItemBase;
               // an equal value skips this, so the icon is rebuilt only on change.
               GeometryDrawing dr = new GeometryDrawing();
               dr.Geometry = geometry;
               dr.Brush = Brushes.CornflowerBlue;
               ToolImage.Source = new DrawingImage(dr);
            }
         }
      }

      protected VectorToolboxItem()
      {
      }
   }
}
