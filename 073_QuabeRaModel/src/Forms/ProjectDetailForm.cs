using DevExpress.XtraEditors;
using QuabeRa.Core.Interfaces;
using QuabeRa.Model.Controls;

namespace QuabeRa.Model.Forms
{
    public class ProjectDetailForm : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private ProjectDetailControl detailControl;

        public ProjectDetailForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Call after construction to pass the project to the docked detail control, which fills
        /// the whole form.
        /// </summary>
        public void Initialize(IModuleObject project)
        {
            detailControl.Initialize(project);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.detailControl = new QuabeRa.Model.Controls.ProjectDetailControl();
            this.SuspendLayout();
            //
            // detailControl
            //
            this.detailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailControl.Location = new System.Drawing.Point(0, 0);
            this.detailControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.detailControl.Name = "detailControl";
            this.detailControl.Size = new System.Drawing.Size(473, 267);
            this.detailControl.TabIndex = 0;
            //
            // ProjectDetailForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 267);
            this.Controls.Add(this.detailControl);
            this.Name = "ProjectDetailForm";
            this.Text = "Project";
            this.ResumeLayout(false);

        }

        #endregion

    }
}
