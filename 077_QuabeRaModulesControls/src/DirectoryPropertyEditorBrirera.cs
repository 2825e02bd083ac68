/*
 * Provides a breadcrumb control for browsing local folders, plus a property editor that stores the
 * chosen path in a string property. The control starts with two persistent top nodes: "Root"
 * expands to well-known special folders, and "Computer" expands to the fixed drives. Deeper nodes
 * are filled on demand with at most 80 subfolders each. A typed path is accepted only if the
 * directory exists. The editor writes the property on every path change and detaches that handler
 * while loading the property into the control, so a read never writes back.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.IO;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls {
    public class DirectoryEdit : BreadCrumbEdit {
        /// <summary>
        /// The two top nodes are filled lazily by Properties_QueryChildNodes, which recognises them
        /// by caption.
        /// </summary>
        BreadCrumbNode rootNode;
        BreadCrumbNode computerNode;
        readonly RepositoryItemBreadCrumbEdit repository;

        public DirectoryEdit() {
            rootNode = new BreadCrumbNode();
            rootNode.Caption = "Root";
            rootNode.Persistent = true;
            // PopulateOnDemand makes the control raise QueryChildNodes when the node is first
            // expanded.
            rootNode.PopulateOnDemand = true;
            rootNode.ShowCaption = false;
            rootNode.Value = "Root";

            computerNode = new BreadCrumbNode();
            computerNode.Caption = "Computer";
            computerNode.Persistent = true;
            computerNode.PopulateOnDemand = true;
            computerNode.ShowCaption = true;
            computerNode.Value = "Computer";

            this.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Properties.ShowRootGlyph = true;
            // Edit mode lets the user type a path, which then goes through
            // Properties_ValidatePath.
            this.Properties.BreadCrumbMode = DevExpress.XtraEditors.BreadCrumbMode.Edit;
            this.Properties.SortNodesByCaption = true;
            this.Properties.Nodes.AddRange(new DevExpress.XtraEditors.BreadCrumbNode[] { rootNode, computerNode});
            
            this.Properties.NewNodeAdding += Properties_NewNodeAdding;
            this.Properties.ValidatePath += Properties_ValidatePath;
            this.Properties.QueryChildNodes += Properties_QueryChildNodes;
            repository = this.Properties;
            // Runs after the nodes and handlers are in place, so the initial Desktop path can be
            // resolved and history filled.
            Initialize();
        }
        /// <summary>
        /// A null or empty value resets the control to the Desktop path and refills the history;
        /// any other value is passed to Path unchanged.
        /// </summary>
        public string DirectoryPath {
            get { return this.Path; }
            set {
                if (string.IsNullOrEmpty(value)) {
                    Initialize();
                    return;
                }
                this.Path = value;
            }
        }
        public RepositoryItemBreadCrumbEdit Repository {
            get { return repository; }
        }
        /// <summary>
        /// The history is rebuilt from scratch: one entry per fixed drive root, such as "C:\".
        /// </summary>
        private void Initialize() {
            this.Path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            this.Properties.History.Clear();

            foreach (DriveInfo drive in GetFixedDrives()) {
                this.Properties.History.Add(new BreadCrumbHistoryItem(drive.RootDirectory.ToString()));
            }
        }
        /// <summary>
        /// Adds seven children to the Root node, each captioned with a fixed name and holding the
        /// resolved special-folder path as its value.
        /// </summary>
        private void InitBreadCrumbRootNode(BreadCrumbNode node) {
            node.ChildNodes.Add(new BreadCrumbNode("Desktop", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)));
            node.ChildNodes.Add(new BreadCrumbNode("Documents", Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)));
            node.ChildNodes.Add(new BreadCrumbNode("Music", Environment.GetFolderPath(Environment.SpecialFolder.MyMusic)));
            node.ChildNodes.Add(new BreadCrumbNode("Pictures", Environment.GetFolderPath(Environment.SpecialFolder.MyPictures)));
            node.ChildNodes.Add(new BreadCrumbNode("Video", Environment.GetFolderPath(Environment.SpecialFolder.MyVideos)));
            node.ChildNodes.Add(new BreadCrumbNode("Program Files", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles)));
            node.ChildNodes.Add(new BreadCrumbNode("Windows", Environment.GetFolderPath(Environment.SpecialFolder.Windows)));
        }
        /// <summary>
        /// One child per fixed drive, captioned with the drive name and holding its root directory
        /// as value.
        /// </summary>
        private void InitBreadCrumbComputerNode(BreadCrumbNode node) {
            foreach (DriveInfo drive in GetFixedDrives()) {
                node.ChildNodes.Add(new BreadCrumbNode(drive.Name, drive.RootDirectory));
            }
        }

        /// <summary>
        /// Both caption and value are the last path segment, so "C:\Users\Public" yields a node
        /// named "Public".
        /// </summary>
        protected BreadCrumbNode CreateNode(string path) {
            string name = new DirectoryInfo(path).Name;
            return new BreadCrumbNode(name, name, true);
        }

        /// <summary>
        /// Lazy filter over all drives: removable, network, optical and other non-fixed drives are
        /// skipped.
        /// </summary>
        public static IEnumerable<DriveInfo> GetFixedDrives() {
            foreach (DriveInfo d in DriveInfo.GetDrives()) {
                if (d.DriveType == DriveType.Fixed) {
                    yield return d;
                }
            }
        }
        /// <summary>
        /// The two top nodes are matched by exact, case-sensitive caption; any other node is
        /// expanded from its path, and a path that is not an existing directory gets no children.
        /// </summary>
        private void Properties_QueryChildNodes(object sender, BreadCrumbQueryChildNodesEventArgs e) {
            if (String.Equals(e.Node.Caption, "Root", StringComparison.Ordinal)) {
                InitBreadCrumbRootNode(e.Node);
                return;
            }
            if (String.Equals(e.Node.Caption, "Computer", StringComparison.Ordinal)) {
                InitBreadCrumbComputerNode(e.Node);
                return;
            }

            string path = e.Node.Path;
            if (!Directory.Exists(path)) {
                return;
            }

            string[] directories = GetSubFolders(path);
            for (int i = 0; i < directories.Length; ++i) {
                e.Node.ChildNodes.Add(CreateNode(directories[i]));
            }
        }
        /// <summary>
        /// Cancel rejects a typed path that is not an existing directory; CreateNodes lets the
        /// control build the missing nodes along an existing one.
        /// </summary>
        private void Properties_ValidatePath(object sender, BreadCrumbValidatePathEventArgs e) {
            if (!Directory.Exists(e.Path)) {
                e.ValidationResult = BreadCrumbValidatePathResult.Cancel;
                return;
            }
            e.ValidationResult = BreadCrumbValidatePathResult.CreateNodes;
        }

        /// <summary>
        /// Nodes the control creates for a validated path become expandable in the same lazy way as
        /// the others.
        /// </summary>
        private void Properties_NewNodeAdding(object sender, BreadCrumbNewNodeAddingEventArgs e) {
            e.Node.PopulateOnDemand = true;
        }

        /// <summary>
        /// Caps the children listed under one node; the control's caption sorting applies only to
        /// these.
        /// </summary>
        public static readonly int MaxEntitiesCount = 80;
        /// <summary>
        /// An unreadable folder yields an empty array. Up to 80 entries are returned as they are;
        /// for example, 120 subfolders yield only the first 80, in the order
        /// Directory.GetDirectories returned them.
        /// </summary>
        public static string[] GetSubFolders(string rootDir) {
            string[] dirs = GetSubDirs(rootDir);
            if (dirs == null)
                return new string[] { };
            if (dirs.Length <= MaxEntitiesCount)
                return dirs;
            string[] dirs2 = new string[MaxEntitiesCount];
            Array.Copy(dirs, dirs2, dirs2.Length);
            return dirs2;
        }
        /// <summary>
        /// Any exception from the listing, such as denied access, is swallowed and turns into null,
        /// which GetSubFolders maps to an empty array.
        /// </summary>
        public static string[] GetSubDirs(string dir) {
            string[] result = null;
            try {
                result = Directory.GetDirectories(dir, "*", SearchOption.TopDirectoryOnly);
            } catch  {}
            return result;
        }
    }

    /// <summary>
    /// The false flag keeps this from being the default string editor; it applies only where the
    /// model selects it.
    /// </summary>
    [PropertyEditor(typeof(string), false)]
    public class DirectoryPropertyEditorBrirera : DXPropertyEditor {
        /// <summary>
        /// Stays null until CreateControlCore runs; the value methods below check for that.
        /// </summary>
        DirectoryEdit directoryEdit;

        public DirectoryPropertyEditorBrirera(Type objectType, IModelMemberViewItem model) :base(objectType, model){
            
        }
        protected override object CreateControlCore() {
            directoryEdit = new DirectoryEdit() { Font = SystemHelper.SystemFont };
            // Every path change, typed or navigated, is pushed to the property through
            // WriteValueCore.
            directoryEdit.PathChanged += DirectoryEdit_PathChanged;
            this.directoryEdit.Enabled = AllowEdit.ResultValue;

            return directoryEdit;
        }
        /// <summary>
        /// A plain string item limited to the model's MaxLength.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemStringEdit(Model.MaxLength);
        }
        /// <summary>
        /// Any item that is not a string item is cast to a breadcrumb item; in both cases the fonts
        /// are set before the base setup runs.
        /// </summary>
        protected override void SetupRepositoryItem(RepositoryItem item) {
            var font = SystemHelper.SystemFont;
            if (item is RepositoryItemStringEdit) {
                RepositoryItemStringEdit stringEditItem = (RepositoryItemStringEdit)item;
                stringEditItem.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                stringEditItem.Appearance.Font = font;
                stringEditItem.AppearanceDisabled.Font = font;
                stringEditItem.AppearanceFocused.Font = font;
                stringEditItem.AppearanceReadOnly.Font = font;
            } else {
                RepositoryItemBreadCrumbEdit breadCrumbEditItem = (RepositoryItemBreadCrumbEdit)item;
                breadCrumbEditItem.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                breadCrumbEditItem.Appearance.Font = font;
                breadCrumbEditItem.AppearanceDisabled.Font = font;
                breadCrumbEditItem.AppearanceDropDown.Font = font;
                breadCrumbEditItem.AppearanceFocused.Font = font;
                breadCrumbEditItem.AppearanceReadOnly.Font = font;
            }
            base.SetupRepositoryItem(item);
        }

        private void DirectoryEdit_PathChanged(object sender, BreadCrumbPathChangedEventArgs e) {
            WriteValueCore();
        }

        /// <summary>
        /// Loads the stored path as soon as the control exists, rather than waiting for a later
        /// read.
        /// </summary>
        protected override void OnControlCreated() {
            base.OnControlCreated();
            ReadValue();
        }

        /// <summary>
        /// Returns an empty string when no control has been created yet.
        /// </summary>
        protected override object GetControlValueCore() {
            return directoryEdit != null ? directoryEdit.Path : "";
        }
        /// <summary>
        /// Writes only when both the control and a current object exist; otherwise the change is
        /// dropped.
        /// </summary>
        protected override void WriteValueCore() {
            if ((directoryEdit != null) && (CurrentObject != null))
                PropertyValue = directoryEdit.Path;
        }
        protected override void ReadValueCore() {
            // A null or empty stored value resets the control to the Desktop default without
            // writing it back to the object.
            if ((this.directoryEdit != null) && (this.CurrentObject != null)) {
                // The handler is detached so that setting the path here cannot trigger
                // WriteValueCore; the finally block reattaches it even if setting the path throws.
                directoryEdit.PathChanged -= DirectoryEdit_PathChanged;
                try {
                    directoryEdit.DirectoryPath = PropertyValue as string;
                } finally {
                    directoryEdit.PathChanged += DirectoryEdit_PathChanged;
                }
            }
        }
    }
}
