using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.SystemModule;
using QuabeRa.Builder.Core.BusinessObjects;

namespace QuabeRa.Builder.Core.Controllers{
    public class EditModelController : WindowController {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }

        public EditModelController() {
            InitializeComponent();
            base.RegisterActions(components);
        }

        protected override void OnActivated() {
            base.OnActivated();
            // When CYSALIN.EditModel is false, turns off the built-in EditModelController of this
            // window under the key "". It stays inactive until that same key is set back to true.
            // The full type name is needed because this class has the same short name.
            if(!CYSALIN.EditModel) 
				Window.GetController<DevExpress.ExpressApp.Win.SystemModule.EditModelController>().Active["" ] = false;
        }
    }
}
