// Stand-in for DevExpress, which no registry serves: a command button on a wizard's button bar, the wizard's own Back or one that the code adds (hidden until shown).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class WizardButton
    {
        private readonly Button button;

        public WizardButton(WizardControl owner)
            : this(owner.AddCommandButton(new Button { Width = 80 }))
        {
        }

        internal WizardButton(Button button)
        {
            this.button = button;
        }

        public Point Location { get => button.Location; set => button.Location = value; }
        public bool Visible { get => button.Visible; set => button.Visible = value; }
        public int TabIndex { get => button.TabIndex; set => button.TabIndex = value; }

        public void SetText(string text) => button.Text = text;

        public event EventHandler Click
        {
            add => button.Click += value;
            remove => button.Click -= value;
        }
    }
}
