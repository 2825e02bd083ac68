/*
 * Prints one SVG drawing on a landscape page, zoomed into a detail band that fills the space
 * between the top and bottom margins.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils.Svg;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;

namespace ValmeDor.View
{
    public partial class DrawingReport : XtraReport
    {
        public DrawingReport()
        {
            InitializeComponent();

            SizeDetailArea();

            BeforePrint += (s, a) =>
            {
                SizeDetailArea();
            };
        }

        public void SetImage(SvgImage image)
        {
            xrPictureBox1.ImageSource = new ImageSource(image);
        }

        private void SizeDetailArea()
        {
            // With the designer's page height of 850 and margins of 80 and 50, this gives 720.
            Detail.HeightF = PageHeight - TopMargin.HeightF - BottomMargin.HeightF;
        }
    }
}
