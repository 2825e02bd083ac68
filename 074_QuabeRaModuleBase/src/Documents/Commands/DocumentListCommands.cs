/*
 * Ribbon commands for a document list view model, where each command supplies a caption, an image
 * name, an enabled check and an action. Open, Details and Delete derive from
 * DocumentSelectedCommandBase and are enabled only while the list has a selected item. Refresh,
 * Find, Filter and Close are enabled at all times. Each command reaches the IDocumentListViewModel
 * passed to its constructor as Control.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using QuabeRa.Commands;
using QuabeRa.Installation;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Utils;


namespace QuabeRa.ModuleBase.Documents.Commands
{
    /// <summary>
    /// This shared base fixes the command target type to IDocumentListViewModel, which subclasses
    /// reach as Control.
    /// </summary>
    public abstract class DocumentListCommandBase : CommandControl<IDocumentListViewModel>
    {

        public DocumentListCommandBase(IDocumentListViewModel projects) : base(projects)
        {
        }



    }

    /// <summary>
    /// Every selection-based command shares this enabled rule and the large ribbon style, so
    /// changing either here affects Open, Details and Delete together.
    /// </summary>
    public abstract class DocumentSelectedCommandBase : DocumentListCommandBase
    {
        public DocumentSelectedCommandBase(IDocumentListViewModel projects) : base(projects)
        {
        }
        public override bool CanExecute()
        {
            // A null SelectedItem, as with an empty list or a cleared selection, disables the
            // command.
            return (Control.SelectedItem != null);
        }
        /// <summary>
        /// The Large style applies only to the selection-based commands; the others keep the base
        /// class's style.
        /// </summary>
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;

    }
    public class OpenDocumentCommand : DocumentSelectedCommandBase
    {
        public OpenDocumentCommand(IDocumentListViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName { get { return "Open"; } }
        public override string Caption { get { return "Open"; } }
        public override void Execute()
        {
            Control.OpenDocument();
        }


    }
    public class EditDocumentDetailsCommand : DocumentSelectedCommandBase
    {
        public EditDocumentDetailsCommand(IDocumentListViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName { get { return "Details"; } }
        public override string Caption { get { return "Details"; } }

        public override void Execute()
        {
            // Editing the details of the selected item is left to the view model's EditDocument.
            Control.EditDocument();
        }


    }
    public class DeleteDocumentCommand : DocumentSelectedCommandBase
    {
        public DeleteDocumentCommand(IDocumentListViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName { get { return "Delete"; } }
        public override string Caption { get { return "Delete"; } }
        public override void Execute()
        {
        }

    }
    public class RefreshDocumentsCommand : DocumentListCommandBase
    {
        public RefreshDocumentsCommand(IDocumentListViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName { get { return "Refresh"; } }
        public override string Caption { get { return "Refresh"; } }
        /// <summary>
        /// Unlike the selection-based commands, Refresh, Find, Filter and Close return true
        /// unconditionally.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
        }

    }
    public class FindDocumentCommand : DocumentListCommandBase
    {
        public FindDocumentCommand(IDocumentListViewModel projects) : base(projects)
        {
        }

        /// <summary>
        /// The Find command shows the Search image but uses the caption Find.
        /// </summary>
        public override string SvgImageName { get { return "Search"; } }
        public override string Caption { get { return "Find"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
        }

    }
    public class FilterDocumentsCommand : DocumentListCommandBase
    {
        public FilterDocumentsCommand(IDocumentListViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName { get { return "Filter"; } }
        public override string Caption { get { return "Filter"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
        }

    }
    public class CloseDocumentsCommand : DocumentListCommandBase
    {
        public CloseDocumentsCommand(IDocumentListViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName { get { return "Close"; } }
        public override string Caption { get { return "Close"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
        }

    }
}
