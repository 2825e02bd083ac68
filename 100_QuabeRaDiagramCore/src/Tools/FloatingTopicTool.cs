/*
 * On mouse release while active, adds a MindmapShape styled as a floating topic at the pointer
 * position. It then hands control back to the tool named "Pointer Tool".
 */
using System;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Enums;
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Tools
{
    public class FloatingTopicTool : MouseToolBase
    {
        public const String ToolName = "FloatingTopicTool";
        public FloatingTopicTool() : base(ToolName)
        {
        }

        public override bool MouseUp(PointerArgs e)
        {
            if (!IsActive)
                return false;
            // TransformedPoint serves as both the shape's Position and the AddShape location, so
            // the two agree.
            var position = e.TransformedPoint;
            var shape = new MindmapShape()
            {
                TopicType = TopicTypeEnum.FloatingTopic,
                TopicStyle = TopicStyleEnum.FloatTopicStyle,
                Position = position
            };
            (Graph as RadDiagram).AddShape(shape, position);
            // The switch is made by name through the tool service.
            this.ToolService.ActivateTool("Pointer Tool");
            return false;
        }
    }
}
