/*
 * Applies a colour chosen in the ribbon as the page background, converting the WinForms colour
 * held in Value into a WPF brush.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicPageBackgroundColorCommand : GraphicBackgroundCommandBase
    {
        public GraphicPageBackgroundColorCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "fillcolor";
      public override string SvgImageName => "FillColor";


        public override string Caption => "Color";

        public override bool CanExecute()
        {
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
            // Value must hold a boxed System.Drawing.Color; null or any other type makes this
            // unboxing cast throw.
            var c = (System.Drawing.Color)Value;
            // Channels are copied one to one, so A=255, R=0, G=128, B=255 becomes an opaque WPF
            // colour with the same bytes inside a new SolidColorBrush.
            Control.SetPageBackground(new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(c.A, c.R, c.G, c.B)));
        }
    }
}
