using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Diagram.Core.Forms
{
    /// <summary>
    /// Shows the picture of a diagram as it prints, fitted to the page, and prints it.
    /// </summary>
    public class PrintPreviewForm : XtraForm
    {
        private readonly PrintDocument document = new PrintDocument();
        private readonly PrintPreviewControl preview = new PrintPreviewControl { Dock = DockStyle.Fill };
        private Image image;

        public PrintPreviewForm()
        {
            Text = "Print Preview";
            Width = 800;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;
            var print = new SimpleButton { Text = "Print", Dock = DockStyle.Top };
            print.Click += (s, e) =>
            {
                using (var dialog = new PrintDialog { Document = document })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        document.Print();
            };
            document.PrintPage += Document_PrintPage;
            preview.Document = document;
            Controls.Add(preview);
            Controls.Add(print);
        }

        public void Initialize(Image diagramImage)
        {
            image = diagramImage;
            preview.InvalidatePreview();
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (image != null)
            {
                Rectangle bounds = e.MarginBounds;
                double scale = System.Math.Min(1.0, System.Math.Min((double)bounds.Width / image.Width, (double)bounds.Height / image.Height));
                e.Graphics.DrawImage(image, bounds.X, bounds.Y, (float)(image.Width * scale), (float)(image.Height * scale));
            }
            e.HasMorePages = false;
        }
    }
}
