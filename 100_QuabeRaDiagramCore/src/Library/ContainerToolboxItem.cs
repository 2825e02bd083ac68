/*
 * Toolbox entry that creates container shapes of 150 by 150.
 */
using System.Windows;
using Telerik.Windows.Controls;
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Library
{
    public class ContainerToolboxItem : ToolboxItemBase
    {
        private RadDiagramContainerShape containerShape;

        public ContainerToolboxItem()
            : base()
        {
        }

        /// <summary>
        /// A new shape is built on every call, so shapes created from one item never share an
        /// instance.
        /// </summary>
        public override object CreateShape()
        {
            return new RadDiagramContainerShape()
            {
                Height = 150,
                Width = 150
            };
        }

        public RadDiagramContainerShape ContainerShape
        {
            set
            {
                containerShape = value;
            }
        }
    }
}
