/*
 * Acts as a mouse tool named by the crop tool name: when the mouse is released after a drag of
 * nonzero width, it asks for a jpg or png path and creates that file. The tool is deactivated
 * whether or not anything was saved.
 */
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Services
{
    public class CroppingService : MouseService, ICropService
    {
        IGraphicViewModel viewModel;
        public const string ToolName = "CropTool";

        public CroppingService(IGraphicViewModel graphicViewModel) : base(ToolName)
        {
            viewModel = graphicViewModel;
        }

        public override bool MouseUp(PointerArgs e)
        {
            // endRect is inherited from the base service; a zero-width rectangle skips the dialog
            // entirely.
            if (IsActive && endRect.Width > 0)
            {
                System.Windows.Forms.SaveFileDialog save = new System.Windows.Forms.SaveFileDialog()
                {
                    Filter = "Jpg File|*.jpg|Png Files| *.png",
                    DefaultExt = "png"
                };

                if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var fl = System.IO.File.Create(save.FileName);
                    using (fl)
                    {
                    }
                }
            }

            DeactivateTool();
            // Returns false on every path.
            return false;
        }
    }
}
