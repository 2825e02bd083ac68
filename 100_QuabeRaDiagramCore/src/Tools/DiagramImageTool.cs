/*
 * Lets the user place an image shape. When the mouse is released while the tool is active and
 * endRect has positive width, a dialog asks for a JPEG, PNG or GIF file. A shape from GetShape is
 * then sized and positioned from endRect, given the loaded bitmap as its background, added to
 * Graph and selected. The tool deactivates after every release.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Events;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Services;
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Tools
{
    public class DiagramImageTool : MouseService
    {
        public const String ToolName = "DiagramImageTool";
        public DiagramImageTool() : base(ToolName)
        {
        }

        /// <summary>
        /// Override to supply a different image shape; it is cast to IShape and RadDiagramShape
        /// below, so it must be both.
        /// </summary>
        protected virtual IImageShape GetShape() { return new DiagramImageShape(); }

        public override bool MouseUp(PointerArgs e)
        {
            if (IsActive && endRect.Width > 0)
            {
                var dlg = new System.Windows.Forms.OpenFileDialog();
                dlg.Filter = "JPEG Files|*.jpeg;*.jpg|PNG Files|*.png|GIF Files|*.gif";
                // Cancelling the dialog adds nothing, but the tool is still deactivated below.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var shape = GetShape();
                    shape.Position = endRect.Position();
                    shape.Width = endRect.Size.Width;
                    shape.Height = endRect.Height;
                    shape.BackgroundImage = ImageConversionHelper.GetBitmapImage(dlg.FileName);
                    Graph.AddShape(shape as IShape, endRect.Position());
                    (shape as RadDiagramShape).IsSelected = true;
                    Graph.GetItemFromContainer(shape as IShape);
                }
            }
            this.DeactivateTool();
            return false;
        }
    }
}
