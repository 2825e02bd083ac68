/*
 * Places a rich-text shape sized from endRect when the mouse is released and hands it to the view
 * model supplied at construction for editing. The shape joins Graph and is selected only if
 * EditTextShape returns true and the edit left some RtfText. The tool deactivates after every
 * release.
 */
using System;
using Telerik.Windows.Controls;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Events;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Services;
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Tools
{
    public class DiagramTextTool : MouseService
    {
        private IDiagramViewModel viewModel;
        public const String ToolName = "DiagramTextTool";

        public DiagramTextTool(IDiagramViewModel view) : base(ToolName)
        {
            viewModel = view;
        }

        /// <summary>
        /// Override to supply another IRtfShape; it is cast to RadDiagramShape before it is added.
        /// </summary>
        protected virtual IRtfShape GetShape() { return new DiagramTextShape(); }

        public override bool MouseUp(PointerArgs e)
        {
            if (IsActive && endRect.Width > 0)
            {
                var shape = GetShape();
                shape.Position = endRect.Position();
                shape.Width = endRect.Size.Width;
                shape.Height = endRect.Height;
                // Null or empty RtfText after editing discards the shape, so blank text boxes
                // never reach the diagram.
                if (viewModel.EditTextShape(shape) && !String.IsNullOrEmpty(shape.RtfText))
                {
                    var diagramShape = shape as RadDiagramShape;
                    Graph.AddShape(diagramShape, endRect.Position());
                    diagramShape.IsSelected = true;
                }
            }
            DeactivateTool();
            return false;
        }
    }
}
