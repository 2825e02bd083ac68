// Stand-in for DevExpress, which no registry serves: a rich-text document without a window. Printed through a
// PrintableComponentLink, it draws each paragraph of its text as a brick.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public class RichEditDocumentServer : Component, IPrintable
    {
        public Document Document { get; } = new Document();

        void IPrintable.Initialize(IPrintingSystem ps, ILink link)
        {
        }

        void IPrintable.Finalize(IPrintingSystem ps, ILink link)
        {
        }

        void IPrintable.CreateArea(string areaName, IBrickGraphics graph)
        {
            if (areaName != "Detail") return;
            var font = new Font(Document.DefaultCharacterProperties.FontName ?? "Calibri", Document.DefaultCharacterProperties.FontSize ?? 11f);
            float top = 0, height = font.GetHeight() * 100 / 96;
            foreach (var line in Document.Text.TrimEnd('\n').Split('\n'))
            {
                graph.DrawBrick(new TextBrick { Text = line, Font = font, Sides = BorderSide.None }, new RectangleF(0, top, 650, height));
                top += height;
            }
        }

        bool IPrintable.HasPropertyEditor() => false;
        UserControl IPrintable.PropertyEditorControl => null;
        bool IPrintable.CreatesIntersectedBricks => false;
        bool IPrintable.SupportsHelp() => false;

        void IPrintable.ShowHelp()
        {
        }

        void IPrintable.AcceptChanges()
        {
        }

        void IPrintable.RejectChanges()
        {
        }
    }
}
