using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Diagram.Symbols;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Diagram.Core.Forms
{
    /// <summary>
    /// Picks the galleries the shape toolbox shows: the built-in ones and the symbol groups, those shown now
    /// checked.
    /// </summary>
    public class ShapeGalleryForm : XtraForm
    {
        private readonly CheckedListBox galleryList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public ShapeGalleryForm()
        {
            Text = "Shape Galleries";
            Width = 320;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(galleryList);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public void InitializeGalleries(List<string> current)
        {
            galleryList.Items.Clear();
            var names = new List<string> { "Basic", "Flowchart", "Arrow", "Container" };
            foreach (SymbolGroup group in Enum.GetValues(typeof(SymbolGroup)))
                names.Add(group.GetAttribute<SymbolGroupAttribute>().GalleryName);
            foreach (string name in names.Distinct())
                galleryList.Items.Add(name, current.Contains(name));
        }

        public List<string> GetSelectedGalleries()
        {
            return galleryList.CheckedItems.Cast<string>().ToList();
        }
    }
}
