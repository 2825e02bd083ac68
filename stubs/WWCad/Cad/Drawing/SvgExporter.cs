// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: draws a drawing's entities into an SVG file on a sheet of the paper size (hundredths of an inch, drawn in tenths of a millimetre), through the given transform.
using System.Drawing.Printing;
using System.IO;
using System.Text;
using WW.Cad.Model;
using WW.Math;

namespace WW.Cad.Drawing
{
    public class SvgExporter
    {
        readonly Stream stream;

        public SvgExporter(Stream stream)
        {
            this.stream = stream;
        }

        public PaperSize PaperSize { get; set; } = new PaperSize("Letter", 1100, 850);

        public void Draw(DxfModel model, GraphicsConfig config, Matrix4D transform)
        {
            double width = PaperSize.Width * 0.254, height = PaperSize.Height * 0.254;
            var svg = new SvgWriter(transform, config, width, height);
            foreach (var entity in model.Entities) entity.WriteSvg(svg);
            var bytes = new UTF8Encoding(false).GetBytes(svg.Finish());
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }
    }
}
