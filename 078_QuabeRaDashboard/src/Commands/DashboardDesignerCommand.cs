/*
 * Commands for the dashboard designer, each bound to an IDashboardDesignerViewModel that the
 * generic base exposes as Control. Each command supplies a caption and an image name and forwards
 * CanExecute and Execute to the view model. Save depends on NeedSave, Delete on CanDelete, and
 * Edit and object-source selection on CanEdit.
 */
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Dashboard.Interfaces;

namespace QuabeRa.Dashboard.Commands {
    /// <summary>
    /// Fixes the generic argument so every designer command sees Control as
    /// IDashboardDesignerViewModel.
    /// </summary>
    public abstract class DashboardDesignerCommandBase : CommandControl<IDashboardDesignerViewModel> {
        public DashboardDesignerCommandBase(IDashboardDesignerViewModel viewModel) : base(viewModel) {
        }
    }

    public class DashboardDesignerSaveCommand : DashboardDesignerCommandBase {

        public DashboardDesignerSaveCommand(IDashboardDesignerViewModel viewModel) : base(viewModel) {
        }

        public override string Caption =>"Save";

        public override string SvgImageName => "Save";

        public override bool CanExecute() {
            // Enabled only while the view model's NeedSave is true.
            return Control.NeedSave;
        }

        public override void Execute() {
            Control.Save();
        }

    }

    public class DashboardDesignerSaveCloseCommand : DashboardDesignerCommandBase {

        public DashboardDesignerSaveCloseCommand(IDashboardDesignerViewModel viewModel) : base(viewModel) {
        }

        public override string Caption => "Save and Close";

        public override string SvgImageName => "SaveAndClose2";

        public override bool CanExecute() {
            // Same NeedSave condition as the Save command, so both become enabled together.
            return Control.NeedSave;
        }

        public override void Execute() {
        }

    }

    public class DashboardDesignerDeleteCommand : DashboardDesignerCommandBase {

        public DashboardDesignerDeleteCommand(IDashboardDesignerViewModel viewModel) : base(viewModel) {
        }

        public override string Caption => "Delete";

        public override string SvgImageName => "Delete";

        /// <summary>
        /// Delete, Edit and object-source selection set HideWhenDisabled, while Save and Save and
        /// Close leave the base value.
        /// </summary>
        public override bool HideWhenDisabled => true;

        public override bool CanExecute() {
            // Whether a delete is allowed is decided entirely by the view model.
            return Control.CanDelete();
        }

        public override void Execute() {
            Control.Delete();
        }

    }

    public class DashboardDesignerEditCommand : DashboardDesignerCommandBase {

        public DashboardDesignerEditCommand(IDashboardDesignerViewModel viewModel) : base(viewModel) {
        }

        public override string Caption => "Edit";

        public override string SvgImageName => "Details";

        public override bool HideWhenDisabled => true;

        public override bool CanExecute() {
            return Control.CanEdit();
        }

        public override void Execute() {
            Control.Edit();
        }

    }

    public class DashboardDesignerObjectSourceCommand : DashboardDesignerCommandBase {

        public DashboardDesignerObjectSourceCommand(IDashboardDesignerViewModel viewModel) : base(viewModel) {
        }
        public override string Caption => "Select Object Source";
        public override string SvgImageName => "SelectData";
        public override bool HideWhenDisabled => true;
        public override bool CanExecute() {
            // Shares the CanEdit gate with the Edit command, so object-source selection is
            // available exactly when editing is.
            return Control.CanEdit();
        }
        public override void Execute() {
            Control.SelectObjectSource();
        }
    }

    public class DashboardDesignerDatasourcePageCommand : DashboardDesignerCommandBase {

        public DashboardDesignerDatasourcePageCommand(IDashboardDesignerViewModel diagram):base(diagram) {
        }

        /// <summary>
        /// The caption is empty, and the enabled state follows CanEdit.
        /// </summary>
        public override string Caption => "";

        public override bool CanExecute() {
            return Control.CanEdit();
        }

        public override void Execute() {
        }

    }
}
