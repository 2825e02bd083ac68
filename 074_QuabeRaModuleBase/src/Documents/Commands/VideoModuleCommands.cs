/*
 * Open, Save, Edit, Delete and Close commands for a video module view model. Open, Edit and Close
 * are always enabled. Save is enabled while NeedSave is true, and Delete while the video is not
 * new, matching the rules of the document detail commands. Open, Save, Edit and Delete call the
 * view model methods of the same names.
 */
using QuabeRa.Commands;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office;
using QuabeRa.Utils;

namespace QuabeRa.ModuleBase.Documents.Commands
{
    /// <summary>
    /// Binds each video command to IVideoModuleViewModel, which it reaches as Control.
    /// </summary>
    public abstract class VideoModuleCommandBase : CommandControl<IVideoModuleViewModel>
    {
        public VideoModuleCommandBase(IVideoModuleViewModel source) : base(source)
        {
        }
    }

    public class VideoOpenCommand : VideoModuleCommandBase
    {
        public VideoOpenCommand(IVideoModuleViewModel video) : base(video)
        {
        }

        public override string Caption
        {
            get { return "Open"; }
        }
        public override string SvgImageName
        {
            get { return "Open"; }
        }
        public override bool CanExecute()
        {
            return true;
        }


        public override void Execute()
        {
            // Open passes no arguments; the view model's Open does the work.
            Control.Open();
        }
    }
    public class VideoSaveCommand : VideoModuleCommandBase
    {
        public VideoSaveCommand(IVideoModuleViewModel video) : base(video)
        {
        }
        public override string SvgImageName
        {
            get { return "Save"; }
        }

        public override string Caption
        {
            get { return "Save"; }
        }
        public override bool CanExecute()
        {
            // NeedSave is read at each check, so Save follows unsaved changes as the view model
            // reports them.
            return Control.NeedSave;
        }


        public override void Execute()
        {
            Control.Save();
        }
    }
    public class VideoEditCommand : VideoModuleCommandBase
    {
        public VideoEditCommand(IVideoModuleViewModel video) : base(video)
        {
        }
        /// <summary>
        /// Edit shows the Details image with the caption Edit.
        /// </summary>
        public override string SvgImageName
        {
            get { return "Details"; }
        }
        public override string Caption
        {
            get { return "Edit"; }
        }
        public override bool CanExecute()
        {
            return true;
        }


        public override void Execute()
        {
            // Editing is likewise left entirely to the view model's Edit.
            Control.Edit();
        }
    }
    public class VideoDeleteCommand : VideoModuleCommandBase
    {
        public VideoDeleteCommand(IVideoModuleViewModel video) : base(video)
        {
        }
        public override string SvgImageName
        {
            get { return "Delete"; }
        }
        public override string Caption
        {
            get { return "Delete"; }
        }
        public override bool CanExecute()
        {
            // A new video that was never stored has nothing to delete, so IsNew returning true
            // disables Delete.
            return !Control.IsNew();
        }


        public override void Execute()
        {
            Control.Delete();
        }
    }
    public class VideoCloseCommand : VideoModuleCommandBase
    {
        public VideoCloseCommand(IVideoModuleViewModel video) : base(video)
        {
        }
        public override string SvgImageName
        {
            get { return "Close"; }
        }
        public override string Caption
        {
            get { return "Close"; }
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
