/*
 * Border list button for a graphic view model, with page-border icons, a large ribbon style and a
 * read-only gate on CanExecute.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicPageBorderListCommand : GraphicBackgroundCommandBase
    {


        public GraphicPageBorderListCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "pageborder";
     
        public override string SvgImageName => "PageBorder";

        /// <summary>
        /// GraphicPageBorderColorCommand requests the same large style.
        /// </summary>
        public override DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle => DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;

        public override string Caption => "Border";

        public override bool CanExecute()
        {
            // ReadOnly true greys the list out.
            return !Control.ReadOnly;
        }

    

        public override void Execute()
        {

        }
    }
}
