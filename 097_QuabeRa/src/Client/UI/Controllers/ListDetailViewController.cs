/*
 * Sets the master-detail mode of root list views from the matching business object's
 * ShowListAndDetail flag. The mode is written into the view's model info and applied again through
 * SetInfo. When the flag is set, the list shows a detail pane; otherwise it shows only the list.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Core.Builder;
using DevExpress.ExpressApp.DC;

namespace QuabeRa.Client.UI.Controllers
{
    public partial class ListDetailViewController : ViewController
    {
        public ListDetailViewController()
        {
            InitializeComponent();
            RegisterActions(components);
            TargetViewType = ViewType.ListView;
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            // Nested list views keep their existing mode.
            if (View.IsRoot)
            {
                TypeInfo ti = View.ObjectTypeInfo as TypeInfo;

                foreach (Builder.Core.BusinessObjects.BO bo in SoftwareSingleton.Software.CustomObjects)
                {
                    if (ti.Type.Name == bo.BOName.Replace(" ", ""))
                    {
                        if (bo.ShowListAndDetail)
                        {
                            View.Info.SetAttribute("MasterDetailMode", (int)DevExpress.ExpressApp.MasterDetailMode.ListViewAndDetailView);
                            // SetInfo makes the view pick up the changed attribute.
                            View.SetInfo(View.Info);
                            break;
                        }
                        else
                        {
                            View.Info.SetAttribute("MasterDetailMode", (int)DevExpress.ExpressApp.MasterDetailMode.ListViewOnly);
                            View.SetInfo(View.Info);
                            break;
                        }
                        
                    }
                }
            }
        }
    }
}
