// Stand-in for DevExpress, which no registry serves: a view's save (Save commits its object space's changes), and what
// is done with unsaved changes on closing. A list view offers Save unless its changes are committed at once (AutoCommit),
// enabled while its object space has changes (objects added to the list, as an import adds them, among them).
using System;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.SystemModule
{
    public class ModificationsController : ViewController
    {
        private ListView list;

        public ModificationsController()
        {
            SaveAction = new SimpleAction(this, "Save", "Save") { Caption = "Save" };
            SaveAction.Execute += (s, e) => ObjectSpace.CommitChanges();
        }

        public SimpleAction SaveAction { get; }

        private ModificationsHandlingMode modificationsHandlingMode;

        public ModificationsHandlingMode ModificationsHandlingMode
        {
            get { return modificationsHandlingMode; }
            set
            {
                modificationsHandlingMode = value;
                SaveAction.Active["ListViewNotAutoCommit"] = list == null || value != ModificationsHandlingMode.AutoCommit;
            }
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            list = View as ListView;
            ModificationsHandlingMode = modificationsHandlingMode;
            SaveAction.Enabled["ObjectSpaceModified"] = list == null || ObjectSpace == null || ObjectSpace.IsModified;
            if (list?.ObjectSpace == null)
                return;
            if (list.CollectionSource?.List is System.ComponentModel.IBindingList objects)
                objects.ListChanged += OnListChanged;
            list.ObjectSpace.Committed += OnListChanged;
            list.ObjectSpace.Reloaded += OnListChanged;
        }

        protected override void OnDeactivated()
        {
            if (list?.ObjectSpace != null)
            {
                if (list.CollectionSource?.List is System.ComponentModel.IBindingList objects)
                    objects.ListChanged -= OnListChanged;
                list.ObjectSpace.Committed -= OnListChanged;
                list.ObjectSpace.Reloaded -= OnListChanged;
            }
            list = null;
            base.OnDeactivated();
        }

        private void OnListChanged(object sender, EventArgs e)
        {
            if (list != null)
                SaveAction.Enabled["ObjectSpaceModified"] = list.ObjectSpace.IsModified;
        }
    }
}
