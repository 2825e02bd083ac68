/*
 * Saves tree list conditional format rules in the view's model and sets up a TreeNodeService over
 * the tree, for list views that use a DesktopTreeListEditor. OnActivated hooks view events only
 * for that exact editor type. When controls exist, the footer is shown, rules are restored from
 * the model string that ExtendModelInterfaces adds, and the node service gets the view's objects.
 * Model save writes the rules back, and deactivation unhooks the events and drops the node
 * service.
 */
using DevExpress.ExpressApp;
using QuabeRa.Data.Interfaces;
using DevExpress.Xpo;
using QuabeRa.Modules.Controls.Formatting;
using QuabeRa.Utils.Repository;
using System;
using DevExpress.ExpressApp.TreeListEditors.Win;
using QuabeRa.Modules.Controls.ListEditors;
using QuabeRa.ModuleBase.Services;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Collections;
using DevExpress.ExpressApp.Model;
using System.ComponentModel;

namespace QuabeRa.Modules.Controls.Controllers
{
    public interface IModelListViewTreeFormatRuleSettings
    {
        [Category("Layout")]
        [Browsable(false)]
        string TreeListFormattingSettings { get; set; }
    }

    public class TreelistOptionsController : ViewController<ListView>, IModelExtender
    {
        TreeListFormatRulesStore formatRulesStore;
        TreeNodeService<TreeListObject> nodeService;
        private IContainer components;

        public TreelistOptionsController()
        {
            InitializeComponent();
        }

        public void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            extenders.Add<IModelListView, IModelListViewTreeFormatRuleSettings>();
        }

        /// <summary>
        /// Null when the view uses another editor type, which View_ControlsCreated checks.
        /// </summary>
        private DesktopTreeListEditor TreeListEditor
        {
            get
            {
                return View.Editor as DesktopTreeListEditor;
            }
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            if (View.Editor.GetType() == typeof(DesktopTreeListEditor))
            {
                View.ControlsCreated += View_ControlsCreated;
                View.ModelSaved += View_ModelSaved;
            }
        }

        private void View_ControlsCreated(object sender, System.EventArgs e)
        {
            if (TreeListEditor != null)
            {
                TreeListEditor.IsFooterVisible = true;

                formatRulesStore = new TreeListFormatRulesStore();
                formatRulesStore.FormatRules = TreeListEditor.TreeList.FormatRules;
                // The cast holds because ExtendModelInterfaces adds this interface to every list
                // view model node.
                formatRulesStore.Restore(((IModelListViewTreeFormatRuleSettings)View.Model).TreeListFormattingSettings);

                var list = (TreeListEditor)View.Editor;
                nodeService = new TreeNodeService<TreeListObject>(list.TreeList);

                // Unwraps the view's ProxyCollection to its XPCollection; these casts throw if the
                // collection source holds another type. The collection and its ObjectType then
                // build the XpoList the service uses as its tree objects.
                var col = (XPCollection)((ProxyCollection)View.CollectionSource.Collection).OriginalCollection;
                var type = col.ObjectType;
                nodeService.TreeObjects = new XpoList<TreeListObject>(col, type);

            }
        }

        private void View_ModelSaved(object sender, System.EventArgs e)
        {
            if (formatRulesStore != null)
            {
                ((IModelListViewTreeFormatRuleSettings)View.Model).TreeListFormattingSettings = formatRulesStore.Save();
            }

        }

        protected override void OnDeactivated()
        {
            View.ModelSaved -= View_ModelSaved;
            View.ControlsCreated -= View_ControlsCreated;
            // Clears the service so the next ControlsCreated builds a new one.
            nodeService = null;
            base.OnDeactivated();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            TargetViewType = ViewType.ListView;
            TypeOfView = typeof(ListView);
        }
    }
}
