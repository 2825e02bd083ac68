// Stand-in for DevExpress, which no registry serves: keeps a form's position, size and window state in an XML file (Storage.File at Properties.Path): read back as the form loads, written as it closes.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.Utils.Behaviors.Common
{
    public class PersistenceBehavior : Behavior
    {
        public PersistenceBehaviorProperties Properties { get; } = new PersistenceBehaviorProperties();

        protected override void OnAttach()
        {
            if (Target is Form form)
            {
                form.Load += (s, e) => Restore(form);
                form.FormClosing += (s, e) => Save(form);
            }
        }

        bool UsesFile => Properties.Storage == Storage.File && !string.IsNullOrEmpty(Properties.Path);

        void Restore(Form form)
        {
            if (!UsesFile || !File.Exists(Properties.Path)) return;
            var layout = XElement.Load(Properties.Path);
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = new Rectangle((int)layout.Attribute("X"), (int)layout.Attribute("Y"), (int)layout.Attribute("Width"), (int)layout.Attribute("Height"));
            form.WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), (string)layout.Attribute("WindowState"));
        }

        void Save(Form form)
        {
            if (!UsesFile) return;
            var bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            new XElement("Layout",
                new XAttribute("X", bounds.X), new XAttribute("Y", bounds.Y),
                new XAttribute("Width", bounds.Width), new XAttribute("Height", bounds.Height),
                new XAttribute("WindowState", form.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : form.WindowState)).Save(Properties.Path);
        }
    }
}
