/*
 * Sets the main window icon for custom-branded builds. When the frame gets a template, the icon
 * comes from the branded installation's icon path if TSModel.exe sits beside the application,
 * otherwise from an Icon.ico in the startup folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Core.Builder;

namespace QuabeRa.Client.UI.Controllers
{
    public class IconFormController : WindowController
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        public IconFormController()
        {
            this.InitializeComponent();
            this.RegisterActions(this.components);
        }

        protected override void OnFrameAssigned()
        {
            base.OnFrameAssigned();
            // For other software names no handler is attached and the default icon stays.
            if (SoftwareSingleton.SoftwareName == SoftwareSingleton.SoftwareNameType.Custom)
            {
                Frame.TemplateChanged += Frame_TemplateChanged;
            }
        }

        void Frame_TemplateChanged(object sender, EventArgs e)
        {
            // Any failure, such as a template that is not a Form or an unreadable icon file, is
            // ignored and the form keeps its current icon.
            try
            {
                Form frm = (Form) Frame.Template;
                if (File.Exists(Application.StartupPath + "\\TSModel.exe"))
                {
                    // If the branded icon file is missing, Icon.ico is not tried instead.
                    if (File.Exists(((Installation) SoftwareSingleton.Brander).IconPath))
                    {
                        frm.Icon = new Icon(((Installation) SoftwareSingleton.Brander).IconPath);
                    }
                }
                else if (File.Exists(Application.StartupPath + "\\Icon.ico"))
                {
                    frm.Icon = new Icon(Application.StartupPath + "\\Icon.ico");
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
