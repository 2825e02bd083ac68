/*
 * Replaces navigation to a dashboard object's list view with a detail view of one record of that
 * type, which is created and committed if none is stored yet. OnFrameAssigned hooks the handler
 * into ShowNavigationItemController. The handler builds the view and passes it to
 * CustomizeShowViewParameters, which opens it in a new application window in edit mode.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Core.Builder;
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.SystemModule;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;

namespace QuabeRa.Builder.Client.UI.Controllers
{
    public partial class DashBoardViewController : ViewController
    {
        public DashBoardViewController()
        {
            InitializeComponent();
            RegisterActions(components);
            TargetViewType = ViewType.ListView;
        }

        private void DashBoardViewController_CustomShowNavigationItem(object sender, CustomShowNavigationItemEventArgs e)
        {
            foreach (Builder.Core.BusinessObjects.BO bo in SoftwareSingleton.Software.CustomObjects)
            {
                // The navigation item's ViewID is compared with "<name without spaces>_ListView".
                // For example, "Sales Summary" gives "SalesSummary_ListView".
                if (e.ActionArguments.SelectedChoiceActionItem.Info.GetAttributeValue("ViewID") == string.Format("{0}_ListView", bo.BOName.Replace(" ", "")) && bo.DashBoard)
                {
                    DevExpress.ExpressApp.DictionaryNode dn = Application.FindViewInfo(e.ActionArguments.SelectedChoiceActionItem.Info.GetAttributeValue("ViewID"));
                    Type myType = SoftwareSingleton.assembly.GetType(dn.GetAttributeValue("ClassName"));

                    ObjectSpace objectSpace = (ObjectSpace)Application.CreateObjectSpace();
                    // A null criterion returns the first stored object of the type, so each
                    // dashboard type is served by a single record.
                    object myObject = objectSpace.FindObject(myType, null);

                    if (myObject == null)
                    {
                        myObject = objectSpace.CreateObject(myType);
                        // Committing stores the new record, so later navigations find it instead
                        // of creating another one.
                        objectSpace.CommitChanges();
                    }

                    DetailView createdView = Application.CreateDetailView(objectSpace, string.Format("{0}_DetailView", bo.BOName.Replace(" ", "")), true, myObject);
                    e.ActionArguments.ShowViewParameters.CreatedView = createdView;
                    // The event is then marked handled, so the list view the item pointed to is
                    // not shown.
                    CustomizeShowViewParameters(e.ActionArguments.ShowViewParameters);
                    ((System.ComponentModel.HandledEventArgs)(e)).Handled = true;
                }
            }
        }

        protected override void OnFrameAssigned()
        {
            base.OnFrameAssigned();
            Frame.GetController<ShowNavigationItemController>().CustomShowNavigationItem += new EventHandler<CustomShowNavigationItemEventArgs>(DashBoardViewController_CustomShowNavigationItem);
        }
        /// <summary>
        /// Virtual, so derived controllers can change where and how the dashboard opens.
        /// CreatedView is cast to DetailView, so it must be a detail view.
        /// </summary>
        protected virtual void CustomizeShowViewParameters(ShowViewParameters parameters)
        {
            parameters.Context = TemplateContext.ApplicationWindow;
            parameters.TargetWindow = TargetWindow.NewWindow;

            ((DetailView)parameters.CreatedView).ViewEditMode = ViewEditMode.Edit;
        }
    }
}
