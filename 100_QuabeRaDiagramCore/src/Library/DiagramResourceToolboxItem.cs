/*
 * Toolbox entry that creates a DiagramResourceShape and gives it the Resource set on this item.
 */
using System.Windows;
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Library
{
    public class DiagramResourceToolboxItem : ResourceToolboxItem
    {
        public DiagramResourceToolboxItem()
           : base()
        {
        }

        public override object CreateShape()
        {
            return new DiagramResourceShape()
            {
                Resource = this.Resource
            };
        }
    }
}
