namespace QuabeRa.Client.UI.Controllers
{
    partial class ModelWindowViewController
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ModelWindowAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // ModelWindowAction
            // 
            this.ModelWindowAction.Caption = "Model Window";
            this.ModelWindowAction.Id = "ModelWindowAction";
            this.ModelWindowAction.ImageName = "TigerRelations";
            this.ModelWindowAction.Tag = null;
            this.ModelWindowAction.TargetViewNesting = DevExpress.ExpressApp.Nesting.Root;
            this.ModelWindowAction.TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            this.ModelWindowAction.ToolTip = "Opens model window.";
            this.ModelWindowAction.TypeOfView = typeof(DevExpress.ExpressApp.ListView);
            this.ModelWindowAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ModelWindowAction_Execute);
        }

        private DevExpress.ExpressApp.Actions.SimpleAction ModelWindowAction;
    }
}
