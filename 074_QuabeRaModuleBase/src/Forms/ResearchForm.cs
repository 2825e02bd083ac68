using System.Drawing;
using DevExpress.XtraEditors;

namespace QuabeRa.ModuleBase.Forms
{
    /// <summary>
    /// The research window a main document module opens beside itself; it keeps the notes typed
    /// into it while it is open.
    /// </summary>
    public class ResearchForm : XtraForm
    {
        private readonly MemoEdit txtNotes = new MemoEdit { Dock = System.Windows.Forms.DockStyle.Fill };

        public ResearchForm()
        {
            Text = "Research";
            Size = new Size(600, 500);
            Controls.Add(txtNotes);
        }
    }
}
