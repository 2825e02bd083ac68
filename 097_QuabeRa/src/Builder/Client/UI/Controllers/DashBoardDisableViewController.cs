/*
 * Hides the Delete, New and Clone actions on views whose object type is a custom business object
 * marked as a dashboard, and turns those actions back on for all other views. A type matches a
 * business object when its name equals the object's name with spaces removed.
 */
#region User
using System;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Core.Builder;
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.DC;
#endregion

namespace QuabeRa.Builder.Client.UI.Controllers
{
    public partial class DashBoardDisableViewController : ViewController
    {
        public DashBoardDisableViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            TypeInfo ti = View.ObjectTypeInfo as TypeInfo;

            foreach (Builder.Core.BusinessObjects.BO bo in SoftwareSingleton.Software.CustomObjects)
            {
                // Example: a business object named "Sales Summary" matches the type SalesSummary,
                // and only hides actions when its DashBoard flag is set.
                if (ti != null && ti.Type.Name == bo.BOName.Replace(" ", "") && bo.DashBoard)
                {
                    Frame.GetController<DeleteObjectsViewController>().DeleteAction.Active.SetItemValue("", false);
		            Frame.GetController<WinNewObjectViewController>().NewObjectAction.Active.SetItemValue("", false);
                    Frame.GetController<CloneObjectViewController>().CloneObjectAction.Active.SetItemValue("", false);
                    return;
                }
            }
            // Reached only when no dashboard object matched. The actions are re-enabled under the
            // same empty key that is used to hide them.
            Frame.GetController<DeleteObjectsViewController>().DeleteAction.Active.SetItemValue("", true);
            Frame.GetController<WinNewObjectViewController>().NewObjectAction.Active.SetItemValue("", true);
            Frame.GetController<CloneObjectViewController>().CloneObjectAction.Active.SetItemValue("", true);
        }
    }
}
