/*
 * Sets a window's ribbon application icon to a bundled icon resource. Once the controller is
 * attached to a frame, it subscribes to the frame's TemplateChanged event. Each time the template
 * becomes a RibbonForm, the handler assigns the icon; other template types are left unchanged.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using QuabeRa.Builder.Core.Properties;

namespace QuabeRa.Builder.Core.Controller {
    /// <summary>
    /// Replaces the ribbon's ApplicationIcon with the product icon.
    /// </summary>
    public class RibbonIconWindowController : WindowController {
        private IContainer components;

        public RibbonIconWindowController() {
            InitializeComponent();
            base.RegisterActions(components);
        }
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            this.Frame.TemplateChanged += new EventHandler(Frame_TemplateChanged);
        }
        private void Frame_TemplateChanged(object sender, EventArgs e) {
            // Non-ribbon templates are skipped, so the cast below cannot fail.
            if (Frame.Template is DevExpress.XtraBars.Ribbon.RibbonForm) {
                DevExpress.XtraBars.Ribbon.RibbonForm form = (DevExpress.XtraBars.Ribbon.RibbonForm)Frame.Template;
                form.Ribbon.ApplicationIcon = Resources.TigerIcon32;
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            components = new Container();
        }
    }
}
