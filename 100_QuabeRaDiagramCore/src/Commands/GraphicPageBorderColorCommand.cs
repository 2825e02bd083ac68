/*
 * Stroke Color button that sets the page border colour from the WinForms colour in Value,
 * converted to a WPF SolidColorBrush.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicPageBorderColorCommand : GraphicBackgroundCommandBase
    {
        public GraphicPageBorderColorCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "pictureshapeoutlinecolor";
     
        public override string SvgImageName => "PageBorder";

 

        public override string Caption => "Stroke Color";

        /// <summary>
        /// Requests the large ribbon item style for this button.
        /// </summary>
        public override DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle => DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;

        public override bool CanExecute()
        {
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
            // Value must be a boxed System.Drawing.Color, since null or another type makes the
            // cast throw. Alpha is kept, so a half-transparent A=128 colour stays half-transparent
            // in the border brush.
            var c = (System.Drawing.Color)Value;
            Control.SetPageBorderColor(new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(c.A, c.R, c.G, c.B)));
        }
    }
}
