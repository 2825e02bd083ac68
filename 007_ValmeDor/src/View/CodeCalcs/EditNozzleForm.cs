/*
 * Fixed-size dialog whose whole client area is one docked nozzle editing control.
 */
namespace ValmeDor.View.CodeCalcs
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class EditNozzleForm : Form
    {
        private IContainer components;

        internal NozzleEditControl nozzleEditControl1;

        public EditNozzleForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Designer components are released only on explicit disposal, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended while the control is configured and added, then resumes without
        /// forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.nozzleEditControl1 = new NozzleEditControl();
            this.SuspendLayout();
            // 
            // nozzleEditControl1
            // 
            this.nozzleEditControl1.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            this.nozzleEditControl1.Appearance.Options.UseBackColor = true;
            this.nozzleEditControl1.Dock = DockStyle.Fill;
            this.nozzleEditControl1.Location = new Point(0, 0);
            this.nozzleEditControl1.Name = "nozzleEditControl1";
            this.nozzleEditControl1.Size = new Size(334, 481);
            this.nozzleEditControl1.TabIndex = 0;
            // 
            // EditNozzleForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(334, 481);
            this.Controls.Add(this.nozzleEditControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditNozzleForm";
            this.ShowIcon = false;
            this.Text = "Edit Nozzle";
            this.ResumeLayout(false);
        }
    }
}
