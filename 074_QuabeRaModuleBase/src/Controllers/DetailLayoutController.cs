/*
 * A DevExpress XAF view controller whose lifecycle overrides only call their base methods. Its own
 * work is limited to owning a designer components container.
 */
using DevExpress.ExpressApp;

namespace QuabeRa.ModuleBase.Controllers
{
    public class DetailLayoutController : ViewController
    {
        private System.ComponentModel.IContainer components; // required for Windows.Form Designer support

        public DetailLayoutController()
        {
            InitializeComponent();
        }
        protected override void OnActivated()
        {
            base.OnActivated();
        }
        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
        }
        protected override void OnDeactivated()
        {
            base.OnDeactivated();
        }
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
