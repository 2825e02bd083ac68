/*
 * Shows a dialog whose whole client area is a database selection control; callers pass a project
 * to Initialize before showing it, then read Selected, which forwards to the control.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.WebApi.Controls;

namespace QuabeRa.WebApi.Forms
{
    public class WebApiDatabaseSelectionForm : XtraForm
    {
        public WebApiDatabaseSelectionForm()
        {
            InitializeComponent();
            FormHelper.SetIcon(this);
        }

        /// <summary>
        /// Read from the control on each access, so it reflects the current choice.
        /// </summary>
        public IList<IWebsiteDatabase> Selected => databaseControl.Selected;

        public void Initialize(IWebDataProject project)
        {
            this.project = project;
            databaseControl.Initialize(project);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dock Fill makes the control resize with the form; maximize and minimize buttons are
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.databaseControl = new WebApiDatabaseSelectionControl();
            this.SuspendLayout();

            this.databaseControl.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.databaseControl.Appearance.Options.UseFont = true;
            this.databaseControl.Dock = DockStyle.Fill;
            this.databaseControl.Location = new Point(0, 0);
            this.databaseControl.Name = "databaseControl";
            this.databaseControl.Size = new Size(430, 356);
            this.databaseControl.TabIndex = 0;

            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(430, 356);
            this.Controls.Add(this.databaseControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(WebApiDatabaseSelectionForm);
            this.Text = "Website Databases";
            this.ResumeLayout(false);
        }

        private IWebDataProject project;
        private System.ComponentModel.IContainer components;
        private WebApiDatabaseSelectionControl databaseControl;
    }
}
