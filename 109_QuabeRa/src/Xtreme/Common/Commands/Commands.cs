/*
 * Defines ribbon commands, grouped by the view model interface they act on: common files, the
 * default module, document merge, the document list and the project list. Each command supplies a
 * caption, image names, a CanExecute guard and an Execute that calls one method on Control. Two
 * intermediate bases share a selection guard and a Large ribbon style with the commands beneath
 * them. All commands inherit one image resource prefix from XtremeControlBase. The commands keep
 * no state of their own: availability is always read fresh from the view model when CanExecute is
 * called.
 */
using QuabeRa.Commands;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Xtreme.Common.Interfaces;
using QuabeRa.Diagram.Documents;
using QuabeRa.Office.Enums;
using DevExpress.XtraBars.Ribbon;

namespace QuabeRa.Xtreme.Common.Commands
{
    /// <summary>
    /// Root of every command in this file. T must be a reference type, and the source passed in is
    /// handed straight to CommandControl.
    /// </summary>
    public abstract class XtremeControlBase<T> : CommandControl<T> where T : class
    {
        public XtremeControlBase(T source) : base(source) { }

        /// <summary>
        /// Every command below inherits this prefix string and none overrides it, so they all
        /// report the same image resource namespace.
        /// </summary>
        protected override string ImageResourcePrefix
        {
            get { return "QuabeRa.Xtreme.Common.Images"; }
        }
    }

    /// <summary>
    /// Base for commands bound to ICommonFiles. It adds nothing beyond fixing the generic argument,
    /// so subclasses take an ICommonFiles in their constructor.
    /// </summary>
    public abstract class XtremeCommandBase : XtremeControlBase<ICommonFiles>
    {
        public XtremeCommandBase(ICommonFiles viewModel) : base(viewModel) { }
    }

    public class ModuleEditCommand : XtremeCommandBase
    {
        public ModuleEditCommand(ICommonFiles viewModel) : base(viewModel) { }
        public override string ImageName
        {
            get => "edit";
        }

        public override string SvgImageName
        {
            get => "Details";
        }

        public override string Caption
        {
            get => "Edit";
        }

        /// <summary>
        /// Always enabled: editing is offered whatever state the common files view model is in.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Edit();
        }
    }

    public class ModuleSaveCommand : XtremeCommandBase
    {
        public ModuleSaveCommand(ICommonFiles viewModel) : base(viewModel) { }
        public override string ImageName
        {
            get => "save";
        }

        public override string SvgImageName
        {
            get => "Save";
        }

        public override string Caption
        {
            get => "Save";
        }

        /// <summary>
        /// Save is enabled only while the view model's NeedSave is true. The value is read each
        /// time CanExecute runs, so it follows the view model's current state.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.NeedSave;
        }

        public override void Execute()
        {
            Control.Save();
        }
    }

    /// <summary>
    /// Uses the same "saveas" image and caption as SaveAsProjectCommand further down, but binds to
    /// ICommonFiles instead of IListViewModel and has no guard.
    /// </summary>
    public class ModuleSaveAsSubCommand : XtremeCommandBase
    {
        public ModuleSaveAsSubCommand(ICommonFiles viewModel) : base(viewModel) { }

        public override string ImageName
        {
            get => "saveas";
        }

        public override string SvgImageName
        {
            get => "SaveAs";
        }

        public override string Caption
        {
            get => "SaveAs";
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
        }
    }

    /// <summary>
    /// Caption "Picture" and always enabled. Execute forwards to SaveAsPicture on the common files
    /// view model.
    /// </summary>
    public class ModuleSaveAsPictureCommand : XtremeCommandBase
    {
        public ModuleSaveAsPictureCommand(ICommonFiles viewModel) : base(viewModel) { }

        public override string ImageName
        {
            get => "";
        }
        public override string SvgImageName
        {
            get => "";
        }

        public override string Caption
        {
            get => "Picture";
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.SaveAsPicture();
        }
    }

    /// <summary>
    /// Caption "Project" and always enabled. Execute forwards to SaveAsProject, which is a
    /// different call from IListViewModel.SaveAs.
    /// </summary>
    public class ModuleSaveAsProjectCommand : XtremeCommandBase
    {
        public ModuleSaveAsProjectCommand(ICommonFiles viewModel) : base(viewModel) { }

        public override string ImageName
        {
            get => "";
        }
        public override string SvgImageName
        {
            get => "";
        }

        public override string Caption
        {
            get => "Project";
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.SaveAsProject();
        }
    }

    public class ModuleDeleteCommand : XtremeCommandBase
    {
        public ModuleDeleteCommand(ICommonFiles viewModel) : base(viewModel) { }

        public override string ImageName
        {
            get => "delete";
        }

        public override string SvgImageName
        {
            get => "Delete";
        }

        public override string Caption
        {
            get => "Delete";
        }

        /// <summary>
        /// Enabled only when IsNew() returns false, so the command is unavailable for whatever the
        /// view model reports as new.
        /// </summary>
        public override bool CanExecute()
        {
            return !Control.IsNew();
        }

        public override void Execute()
        {
        }
    }

    /// <summary>
    /// Always enabled. Execute forwards to Refresh on the common files view model.
    /// </summary>
    public class ModuleRefreshCommand : XtremeCommandBase
    {
        public ModuleRefreshCommand(ICommonFiles viewModel) : base(viewModel) { }
        public override string ImageName
        {
            get => "refresh";
        }

        public override string SvgImageName
        {
            get => "Refresh";
        }

        public override string Caption
        {
            get => "Refresh";
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Refresh();
        }
    }

    /// <summary>
    /// Always enabled. Printing does not depend on NeedSave or IsNew.
    /// </summary>
    public class ModulePrintCommand : XtremeCommandBase
    {
        public ModulePrintCommand(ICommonFiles viewModel) : base(viewModel) { }
        public override string ImageName
        {
            get => "print";
        }

        public override string SvgImageName
        {
            get => "Print";
        }

        public override string Caption
        {
            get => "Print";
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Print();
        }
    }

    /// <summary>
    /// Base for commands bound to IDefaultModuleViewModel. Its only subclass here is the edit
    /// command.
    /// </summary>
    public abstract class DefaultModuleCommandBase : XtremeControlBase<IDefaultModuleViewModel>
    {
        public DefaultModuleCommandBase(IDefaultModuleViewModel viewModel) : base(viewModel) { }
    }

    /// <summary>
    /// Same image names and caption as ModuleEditCommand, but it calls Edit on
    /// IDefaultModuleViewModel instead of ICommonFiles.
    /// </summary>
    public class DefaultModuleEditCommand : DefaultModuleCommandBase
    {
        public DefaultModuleEditCommand(IDefaultModuleViewModel viewModel) : base(viewModel) { }
        public override string ImageName
        {
            get => "edit";
        }

        public override string SvgImageName
        {
            get => "Details";
        }

        public override string Caption
        {
            get => "Edit";
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Edit();
        }
    }

    /// <summary>
    /// Base for commands bound to IDocumentMergeModuleViewModel. Both of its subclasses gate on the
    /// count of diagram documents.
    /// </summary>
    public abstract class DocumentObjectCommandBase : XtremeControlBase<IDocumentMergeModuleViewModel>
    {
        public DocumentObjectCommandBase(IDocumentMergeModuleViewModel viewModel) : base(viewModel) { }
    }

    public class MergeDocumentsGroupCommand : DocumentObjectCommandBase
    {
        public MergeDocumentsGroupCommand(IDocumentMergeModuleViewModel viewModel) : base(viewModel) { }

        /// <summary>
        /// Returns true, as ShowMergeDocumentsCommand does. Both commands use the identical
        /// diagram-count guard, so the group and its merge command switch state together.
        /// </summary>
        public override bool HideWhenDisabled
        {
            get => true;
        }

        public override string Caption
        {
            get => "Options";
        }
        /// <summary>
        /// The count is read fresh on each call. For example, 0 diagram documents gives false and 1
        /// or more gives true.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.DocumentCount(ContentTypeEnum.Diagram) > 0;
        }

        public override void Execute()
        {
        }
    }

    public class ShowMergeDocumentsCommand : DocumentObjectCommandBase
    {
        public ShowMergeDocumentsCommand(IDocumentMergeModuleViewModel viewModel) : base(viewModel) { }
        public override string ImageName
        {
            get => "merge";
        }

        public override bool HideWhenDisabled
        {
            get => true;
        }

        public override string Caption
        {
            get => "Word Merge";
        }

        public override string SvgImageName
        {
            get => "Merge";
        }
        /// <summary>
        /// Same condition as the group command, so the merge action is available exactly when its
        /// group is.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.DocumentCount(ContentTypeEnum.Diagram) > 0;
        }

        public override void Execute()
        {
            Control.ShowMergeDocuments();
        }
    }

    /// <summary>
    /// Base for commands that act on IDocumentListViewModel.
    /// </summary>
    public abstract class DocumentListCommandBase : XtremeControlBase<IDocumentListViewModel>
    {
        public DocumentListCommandBase(IDocumentListViewModel projects) : base(projects) { }
    }

    /// <summary>
    /// Shared guard for open, details and delete: the command is enabled only while SelectedItem is
    /// not null. Refresh, find, filter and close derive directly from DocumentListCommandBase, so
    /// they need no selection.
    /// </summary>
    public abstract class DocumentSelectedCommandBase : DocumentListCommandBase
    {
        public DocumentSelectedCommandBase(IDocumentListViewModel projects) : base(projects) { }
        public override bool CanExecute()
        {
            return Control.SelectedItem != null;
        }

        /// <summary>
        /// Every selection-dependent document command takes the Large ribbon style from here, and
        /// none overrides it.
        /// </summary>
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;
    }

    public class OpenDocumentCommand : DocumentSelectedCommandBase
    {
        public OpenDocumentCommand(IDocumentListViewModel projects) : base(projects) { }

        public override string ImageName
        {
            get => "open";
        }

        public override string SvgImageName
        {
            get => "Open";
        }

        public override string Caption
        {
            get => "Open";
        }

        /// <summary>
        /// Execute does not check SelectedItem again; the non-null selection check lives only in
        /// the inherited CanExecute.
        /// </summary>
        public override void Execute()
        {
            Control.OpenDocument();
        }
    }

    public class EditDocumentDetailsCommand : DocumentSelectedCommandBase
    {
        public EditDocumentDetailsCommand(IDocumentListViewModel projects) : base(projects) { }
        public override string ImageName
        {
            get => "details";
        }

        public override string SvgImageName
        {
            get => "Details";
        }

        public override string Caption
        {
            get => "Details";
        }

        /// <summary>
        /// Calls EditDocument, and relies on the same inherited SelectedItem guard as
        /// OpenDocumentCommand.
        /// </summary>
        public override void Execute()
        {
            Control.EditDocument();
        }
    }

    public class DeleteDocumentCommand : DocumentSelectedCommandBase
    {
        public DeleteDocumentCommand(IDocumentListViewModel projects) : base(projects) { }

        public override string ImageName
        {
            get => "delete";
        }

        public override string SvgImageName
        {
            get => "Delete";
        }

        public override string Caption
        {
            get => "Delete";
        }

        public override void Execute()
        {
        }
    }

    /// <summary>
    /// Derives from DocumentListCommandBase rather than the selection base, so it is always enabled
    /// and keeps the default ribbon style.
    /// </summary>
    public class RefreshDocumentsCommand : DocumentListCommandBase
    {
        public RefreshDocumentsCommand(IDocumentListViewModel projects) : base(projects) { }

        public override string ImageName
        {
            get => "refresh";
        }

        public override string SvgImageName
        {
            get => "Refresh";
        }

        public override string Caption
        {
            get => "Refresh";
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
        }
    }

    /// <summary>
    /// Always enabled and not tied to a selection. It reports the "Search" SVG image under the
    /// caption "Find".
    /// </summary>
    public class FindDocumentCommand : DocumentListCommandBase
    {
        public FindDocumentCommand(IDocumentListViewModel projects) : base(projects) { }

        public override string ImageName
        {
            get => "find";
        }

        public override string SvgImageName
        {
            get => "Search";
        }

        public override string Caption
        {
            get => "Find";
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {

        }
    }

    /// <summary>
    /// Always enabled, with no selection requirement.
    /// </summary>
    public class FilterDocumentsCommand : DocumentListCommandBase
    {
        public FilterDocumentsCommand(IDocumentListViewModel projects) : base(projects) { }

        public override string ImageName
        {
            get => "filter";
        }

        public override string SvgImageName
        {
            get => "Filter";
        }

        public override string Caption
        {
            get => "Filter";
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {

        }
    }

    /// <summary>
    /// Always enabled, with no selection requirement.
    /// </summary>
    public class CloseDocumentsCommand : DocumentListCommandBase
    {
        public CloseDocumentsCommand(IDocumentListViewModel projects) : base(projects) { }

        public override string ImageName
        {
            get => "close";
        }

        public override string SvgImageName
        {
            get => "Close";
        }

        public override string Caption
        {
            get => "Close";
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {

        }
    }

    /// <summary>
    /// Base for commands that act on IListViewModel, the project list.
    /// </summary>
    public abstract class XtremeListCommandBase : XtremeControlBase<IListViewModel>
    {
        public XtremeListCommandBase(IListViewModel projects) : base(projects) { }
    }

    /// <summary>
    /// Shared guard for open, edit, delete and print: the command is enabled only while
    /// IsItemSelected is true. These commands also get the Large ribbon style.
    /// </summary>
    public abstract class ItemSelectedCommandBase : XtremeListCommandBase
    {
        public ItemSelectedCommandBase(IListViewModel projects) : base(projects) { }
        public override bool CanExecute()
        {
            return Control.IsItemSelected;
        }

        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;
    }

    /// <summary>
    /// Creating a project needs no selection, so this command derives from the plain list base and
    /// is always enabled.
    /// </summary>
    public class NewProjectCommand : XtremeListCommandBase
    {
        public NewProjectCommand(IListViewModel projects) : base(projects) { }

        public override string ImageName
        {
            get => "new";
        }

        public override string SvgImageName
        {
            get => "New";
        }

        public override string Caption
        {
            get => "New";
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.New();
        }
    }

    /// <summary>
    /// Enablement comes from the inherited IsItemSelected check.
    /// </summary>
    public class OpenProjectCommand : ItemSelectedCommandBase
    {
        public OpenProjectCommand(IListViewModel projects) : base(projects) { }

        public override string ImageName
        {
            get => "open";
        }

        public override string SvgImageName
        {
            get => "Open";
        }

        public override string Caption
        {
            get => "Open";
        }

        public override void Execute()
        {
            Control.Open();
        }
    }

    /// <summary>
    /// Enablement comes from the inherited IsItemSelected check. It uses the same "edit" and
    /// "Details" images as the other edit commands.
    /// </summary>
    public class EditProjectCommand : ItemSelectedCommandBase
    {
        public EditProjectCommand(IListViewModel projects) : base(projects) { }
        public override string ImageName
        {
            get => "edit";
        }

        public override string SvgImageName
        {
            get => "Details";
        }

        public override string Caption
        {
            get => "Edit";
        }

        public override void Execute()
        {
            Control.Edit();
        }
    }

    /// <summary>
    /// Same NeedSave guard as ModuleSaveCommand, but it reads the flag from IListViewModel.
    /// </summary>
    public class SaveProjectCommand : XtremeListCommandBase
    {
        public SaveProjectCommand(IListViewModel projects) : base(projects) { }

        public override string ImageName
        {
            get => "save";
        }

        public override string SvgImageName
        {
            get => "Save";
        }

        public override string Caption
        {
            get => "Save";
        }

        public override bool CanExecute()
        {
            return Control.NeedSave;
        }

        public override void Execute()
        {
            Control.Save();
        }
    }

    /// <summary>
    /// Checks IsItemSelected itself instead of deriving from ItemSelectedCommandBase, so it uses
    /// the same condition without taking that base's Large ribbon style.
    /// </summary>
    public class SaveAsProjectCommand : XtremeListCommandBase
    {
        public SaveAsProjectCommand(IListViewModel projects) : base(projects) { }

        public override string ImageName
        {
            get => "saveas";
        }

        public override string SvgImageName
        {
            get => "SaveAs";
        }

        public override string Caption
        {
            get => "SaveAs";
        }

        public override bool CanExecute()
        {
            return Control.IsItemSelected;
        }

        public override void Execute()
        {
            Control.SaveAs();
        }
    }

    public class DeleteProjectCommand : ItemSelectedCommandBase
    {
        public DeleteProjectCommand(IListViewModel projects) : base(projects) { }

        public override string ImageName
        {
            get => "delete";
        }

        public override string SvgImageName
        {
            get => "Delete";
        }

        public override string Caption
        {
            get => "Delete";
        }

        /// <summary>
        /// Overrides the inherited IsItemSelected guard with a null check on SelectedItem. Execute
        /// then passes that same SelectedItem to Delete.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.SelectedItem != null;
        }

        public override void Execute()
        {
            Control.Delete(Control.SelectedItem);
        }
    }

    /// <summary>
    /// Always enabled. Execute forwards to Refresh on the project list view model.
    /// </summary>
    public class RefreshProjectCommand : XtremeListCommandBase
    {
        public RefreshProjectCommand(IListViewModel projects) : base(projects) { }

        public override string ImageName
        {
            get => "refresh";
        }

        public override string SvgImageName
        {
            get => "Refresh";
        }

        public override string Caption
        {
            get => "Refresh";
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Refresh();
        }
    }

    /// <summary>
    /// Enablement comes from the inherited IsItemSelected check.
    /// </summary>
    public class PrintProjectCommand : ItemSelectedCommandBase
    {
        public PrintProjectCommand(IListViewModel projects) : base(projects) { }
        public override string ImageName
        {
            get => "print";
        }

        public override string SvgImageName
        {
            get => "Print";
        }

        public override string Caption
        {
            get => "Print";
        }

        public override void Execute()
        {
            Control.Print();
        }
    }

    /// <summary>
    /// Always enabled, with no selection requirement.
    /// </summary>
    public class CloseProjectCommand : XtremeListCommandBase
    {
        public CloseProjectCommand(IListViewModel projects) : base(projects) { }

        public override string ImageName
        {
            get => "close";
        }

        public override string SvgImageName
        {
            get => "Close";
        }

        public override string Caption
        {
            get => "Close";
        }
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {

        }
    }
}
