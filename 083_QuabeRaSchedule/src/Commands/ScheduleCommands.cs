/*
 * Defines the schedule screen's toolbar commands, each built around the schedule view model passed
 * to the shared base class. Every command supplies a caption and an SVG image name, and its
 * Execute forwards to exactly one method on the base class's Control member. Edit, Delete, Close,
 * Tab, Resources and Labels are always enabled. Note and Add need a selected event, Remove needs a
 * selected link, and Clear needs at least one link.
 */
#region Imports

using DevExpress.XtraScheduler;
using System;
using System.Windows.Forms;

using QuabeRa.Schedule.Interfaces;

#endregion //Imports

namespace QuabeRa.Schedule.Commands
{
    /// <summary>
    /// Always enabled; Execute opens the editor through Control.Edit.
    /// </summary>
    public class EditScheduleCommand : ScheduleCommandControlBase<IScheduleViewModel>
    {
        public EditScheduleCommand(IScheduleViewModel viewModel) : base(viewModel)
        {
        }


        public override String Caption => "Edit";

        public override String SvgImageName => "Details";

        public override Boolean CanExecute() => true;

        public override void Execute()
        {
            this.Control.Edit();
        }
    }

    /// <summary>
    /// Enabled unconditionally, so any check on what is being deleted happens inside
    /// Control.Delete.
    /// </summary>
    public class DeleteScheduleCommand : ScheduleCommandControlBase<IScheduleViewModel>
    {
        public DeleteScheduleCommand(IScheduleViewModel viewModel) : base(viewModel)
        {
        }


        public override String Caption => "Delete";

        public override String SvgImageName => "Delete";

        public override Boolean CanExecute() => true;

        public override void Execute()
        {
            this.Control.Delete();
        }
    }

    /// <summary>
    /// Always enabled; Execute closes the schedule through Control.Close.
    /// </summary>
    public class CloseScheduleCommand : ScheduleCommandControlBase<IScheduleViewModel>
    {
        public CloseScheduleCommand(IScheduleViewModel viewModel) : base(viewModel)
        {
        }


        public override String Caption => "Close";

        public override String SvgImageName => "Close";

        public override Boolean CanExecute() => true;

        public override void Execute()
        {
            this.Control.Close();
        }
    }

    /// <summary>
    /// Enabled only while an event is selected, because the note being shown belongs to that event.
    /// </summary>
    public class ShowEventNoteCommand : ScheduleCommandControlBase<IScheduleViewModel>
    {
        public ShowEventNoteCommand(IScheduleViewModel viewModel) : base(viewModel)
        {
        }


        public override String SvgImageName => "Note";
        public override String Caption => "Note";

        public override Boolean CanExecute() => this.Control.IsEventSelected;

        public override void Execute()
        {
            this.Control.ShowNote();
        }

    }

    /// <summary>
    /// Shares its enabling rule with the note command: a link can be added only while an event is
    /// selected.
    /// </summary>
    public class AddLinkCommand : ScheduleCommandControlBase<IScheduleViewModel>
    {
        public AddLinkCommand(IScheduleViewModel viewModel) : base(viewModel)
        {
        }


        public override String SvgImageName => "AddHyperlink";
        public override String Caption => "Add";

        public override Boolean CanExecute() => this.Control.IsEventSelected;

        public override void Execute()
        {
            this.Control.AddLink();
        }

    }

    /// <summary>
    /// Depends on link selection rather than event selection, so it can be disabled even while an
    /// event is selected.
    /// </summary>
    public class RemoveLinkCommand : ScheduleCommandControlBase<IScheduleViewModel>
    {
        public RemoveLinkCommand(IScheduleViewModel viewModel) : base(viewModel)
        {
        }


        public override String SvgImageName => "RemoveHyperlink";
        public override String Caption => "Remove";

        public override Boolean CanExecute() => this.Control.IsLinkSelected;

        public override void Execute()
        {
            this.Control.RemoveLink();
        }

    }

    /// <summary>
    /// Enabled whenever any links exist, regardless of which link or event is selected.
    /// </summary>
    public class ClearLinksCommand : ScheduleCommandControlBase<IScheduleViewModel>
    {
        public ClearLinksCommand(IScheduleViewModel viewModel) : base(viewModel)
        {
        }


        public override String SvgImageName => "ClearHyperlinks";
        public override String Caption => "Clear";

        public override Boolean CanExecute() => this.Control.HasLinks;

        public override void Execute()
        {
            this.Control.ClearLinks();
        }

    }

    /// <summary>
    /// Always enabled; Execute switches the scheduler to its tab layout.
    /// </summary>
    public class SetTabViewCommand : ScheduleCommandControlBase<IScheduleViewModel>
    {
        public SetTabViewCommand(IScheduleViewModel viewModel) : base(viewModel)
        {
        }


        public override String SvgImageName => "Tab";
        public override String Caption => "Tab";

        public override Boolean CanExecute() => true;

        public override void Execute()
        {
            this.Control.SetTabView();
        }

    }

    /// <summary>
    /// Always enabled; uses the Person image for the resources view.
    /// </summary>
    public class ShowResourcesCommand : ScheduleCommandControlBase<IScheduleViewModel>
    {
        public ShowResourcesCommand(IScheduleViewModel viewModel) : base(viewModel)
        {
        }


        public override String Caption => "Resources";

        public override String SvgImageName => "Person";

        public override Boolean CanExecute() => true;

        public override void Execute()
        {
            this.Control.ShowResources();
        }
    }

    /// <summary>
    /// Always enabled; shows the labels view through Control.ShowLabels.
    /// </summary>
    public class ShowLabelsCommand : ScheduleCommandControlBase<IScheduleViewModel>
    {
        public ShowLabelsCommand(IScheduleViewModel viewModel) : base(viewModel)
        {
        }


        public override String Caption => "Labels";

        public override String SvgImageName => "Labels";

        public override Boolean CanExecute() => true;

        public override void Execute()
        {
            this.Control.ShowLabels();
        }
    }
}
