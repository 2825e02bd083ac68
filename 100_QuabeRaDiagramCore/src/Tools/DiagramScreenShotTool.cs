using System.Drawing;
using System.Windows;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.ScreenShot;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Tools
{
    /// <summary>
    /// While active, a see-through window over the screen takes a screenshot (Ctrl+S) or cancels (Escape);
    /// the picture is put on the diagram as an image shape, and the primary tool takes over again.
    /// </summary>
    public class DiagramScreenShotTool : ToolBase, IDiagramScreenShotTool
    {
        public const string ToolName = "DiagramScreenShotTool";

        private ScreenShotForm form;

        public DiagramScreenShotTool()
            : base(ToolName)
        {
        }

        public override void Initialize(IGraphServiceLocator serviceLocator)
        {
        }

        public override bool ActivateTool()
        {
            base.ActivateTool();
            form = new ScreenShotForm();
            form.ScreenShotTakenEvent += Form_ScreenShotTakenEvent;
            form.CanceledEvent += Form_CanceledEvent;
            form.Show();
            return true;
        }

        public bool IsScreenShotEnabled => !IsActive;

        public void ScreenShotToolEnabled()
        {
            ActivateTool();
        }

        public void StopScreenShotTool()
        {
            CloseForm();
        }

        private void Form_ScreenShotTakenEvent(Image image, object sender)
        {
            CloseForm();
            InsertScreenShot(image);
        }

        private void Form_CanceledEvent(object sender)
        {
            CloseForm();
        }

        private void CloseForm()
        {
            if (form != null)
            {
                form.Close();
                form = null;
            }
            DeactivateTool();
            ToolService?.ActivatePrimaryTool();
        }

        /// <summary>
        /// Adds the picture as an image shape at the origin, at the picture's size.
        /// </summary>
        protected virtual void InsertScreenShot(Image image)
        {
            var bitmapImage = ((Bitmap)image).ToBitmapImage();
            var shape = new DiagramImageShape
            {
                Width = bitmapImage.Width,
                Height = bitmapImage.Height,
                BackgroundImage = bitmapImage
            };
            Graph.AddShape(shape, new System.Windows.Point(0, 0));
        }
    }
}
