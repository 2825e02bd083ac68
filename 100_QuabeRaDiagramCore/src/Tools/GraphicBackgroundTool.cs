/*
 * Sets an image as the graphic control's background document. The image comes either from a file
 * picked in a dialog or from a screenshot passed to InsertScreenShot by the DiagramScreenShotTool
 * base. Both paths take control.Document, size it to the image's Width and Height, set the image
 * as its background and add it to Graph at the origin. They then copy its Id and image onto the
 * ShapeItem found for it and auto-fit the editor.
 */
using System.Drawing;
using System.Windows;
using QuabeRa.Diagram.Core.Events;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Services;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Diagram.Core.Tools
{
    public class GraphicBackgroundTool : DiagramScreenShotTool
    {
        /// <summary>
        /// Supplies the background shape through Document and the editor to auto-fit; set once in
        /// the constructor.
        /// </summary>
        IGraphicControl control;
        public GraphicBackgroundTool(IGraphicControl graphicControl) : base()
        {
            control = graphicControl;
        }

        public void LoadBackgroundImage()
        {
            var dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.Filter = "JPEG Files|*.jpeg;*.jpg|PNG Files|*.png|GIF Files|*.gif";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var image = dlg.FileName.ToBitmapImage();
                var backShape = control.Document;
                backShape.Height = image.Height;
                backShape.Width = image.Width;
                backShape.BackgroundImage = image;
                Graph.AddShape(backShape, new System.Windows.Point(0, 0));
                // The container lookup comes after AddShape, and the cast to ShapeItem lets the Id
                // and image be stored on the item as well as the shape.
                var item = Graph.GetItemFromContainer(backShape) as ShapeItem;
                item.ShapeId = backShape.Id;
                item.BackgroundImage = backShape.BackgroundImage;
                // AutoFit runs last, so the view fits the newly sized background.
                control.DiagramEditor.AutoFit();
            }
        }

        protected override void InsertScreenShot(Image image)
        {
            // The cast expects a System.Drawing.Bitmap, which ToBitmapImage converts into the WPF
            // image used by the shape.
            var bitmap = (System.Drawing.Bitmap)image;
            var bitmapImage = bitmap.ToBitmapImage();
            var backShape = control.Document;
            backShape.Height = bitmapImage.Height;
            backShape.Width = bitmapImage.Width;
            backShape.BackgroundImage = bitmapImage;
            Graph.AddShape(backShape, new System.Windows.Point(0, 0));
            var item = Graph.GetItemFromContainer(backShape) as ShapeItem;
            item.ShapeId = backShape.Id;
            item.BackgroundImage = backShape.BackgroundImage;
            control.DiagramEditor.AutoFit();
        }
    }
}
