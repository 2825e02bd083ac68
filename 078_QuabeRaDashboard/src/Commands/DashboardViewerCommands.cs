/*
 * Commands for the dashboard viewer, bound to an IDashboardViewerViewModel that the generic base
 * exposes as Control. Edit is enabled by the view model's CanEdit and forwards to its Edit.
 * Refresh and Close return true from CanExecute in every state.
 */
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Dashboard.Interfaces;

namespace QuabeRa.Dashboard.Commands {

    /// <summary>
    /// Types Control as IDashboardViewerViewModel for every viewer command.
    /// </summary>
    public abstract class DashboardViewerCommandBase : CommandControl<IDashboardViewerViewModel> {
        public DashboardViewerCommandBase(IDashboardViewerViewModel viewModel) : base(viewModel) {
        }
    }

    public class DashboardViewerEditCommand : DashboardViewerCommandBase {

        public DashboardViewerEditCommand(IDashboardViewerViewModel viewModel) : base(viewModel) {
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
    public class DashboardViewerRefreshCommand : DashboardViewerCommandBase {

        public DashboardViewerRefreshCommand(IDashboardViewerViewModel viewModel) : base(viewModel) {
        }

        public override string Caption => "Refresh";

        public override string SvgImageName => "Refresh";

        public override bool HideWhenDisabled => true;

        public override bool CanExecute() {
            return true;
        }

        public override void Execute() {
            // Reloading is left entirely to the view model's Refresh.
            Control.Refresh();
        }

    }

    public class DashboardViewerCloseCommand : DashboardViewerCommandBase {
        public DashboardViewerCloseCommand(IDashboardViewerViewModel viewModel) : base(viewModel) {
        }
        public override string Caption => "Close";
         public override string SvgImageName => "Close";

        public override bool HideWhenDisabled => true;
        public override bool CanExecute() {
            return true;
        }
        public override void Execute() {
        }
    }

}
