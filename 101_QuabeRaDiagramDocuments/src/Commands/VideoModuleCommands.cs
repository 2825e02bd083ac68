/*
 * Open, save, delete and close commands for a video module view model. Their base uses the video
 * module's image resource prefix instead of the documents one, so these icons come from a
 * different resource set. Open calls the view model directly. Save and delete cast Control to
 * IModuleDetailViewModel to read NeedSave and IsNew and to call Delete. Open and close are always
 * enabled, while save and delete follow the view model's state.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Documents.Commands
{
    public abstract class VideoModuleCommandBase : CommandControl<IVideoModuleViewModel>
    {
        public VideoModuleCommandBase(IVideoModuleViewModel source)
            : base(source)
        {
        }
        /// <summary>
        /// Differs from the QuabeRa.Diagram.Documents.Images prefix used by the other command bases
        /// in this namespace.
        /// </summary>
        protected override string ImageResourcePrefix
        {
            get
            {
                return "QuabeRa.Modules.Video.Images";
            }
        }
    }

    public class VideoOpenCommand : VideoModuleCommandBase
    {
        public VideoOpenCommand(IVideoModuleViewModel video)
            : base(video)
        {
        }

        public override string ImageName
        {
            get
            {
                return "open";
            }
        }
        public override string Caption
        {
            get
            {
                return "Open";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "Open";
            }
        }

        /// <summary>
        /// Always true, so opening is available whatever the view model holds.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            base.Control.Open();
        }
    }

    public class VideoSaveCommand : VideoModuleCommandBase
    {
        public VideoSaveCommand(IVideoModuleViewModel video)
            : base(video)
        {
        }

        public override string ImageName
        {
            get
            {
                return "save";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "Save";
            }
        }
        public override string Caption
        {
            get
            {
                return "Save";
            }
        }

        /// <summary>
        /// The explicit cast requires the video view model to also implement
        /// IModuleDetailViewModel; otherwise it throws InvalidCastException when availability is
        /// queried.
        /// </summary>
        public override bool CanExecute()
        {
            return ((IModuleDetailViewModel)base.Control).NeedSave;
        }

        public override void Execute()
        {
        }
    }

    public class VideoDeleteCommand : VideoModuleCommandBase
    {
        public VideoDeleteCommand(IVideoModuleViewModel video)
            : base(video)
        {
        }

        public override string ImageName
        {
            get
            {
                return "delete";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "Delete";
            }
        }
        public override string Caption
        {
            get
            {
                return "Delete";
            }
        }

        /// <summary>
        /// Uses the same cast as save; the command is available only once IsNew returns false.
        /// </summary>
        public override bool CanExecute()
        {
            return !((IModuleDetailViewModel)base.Control).IsNew();
        }

        /// <summary>
        /// Deletion goes through the IModuleDetailViewModel view without rechecking IsNew, so it
        /// relies on CanExecute having been honoured.
        /// </summary>
        public override void Execute()
        {
            ((IModuleDetailViewModel)base.Control).Delete();
        }
    }

    public class VideoCloseCommand : VideoModuleCommandBase
    {
        public VideoCloseCommand(IVideoModuleViewModel video)
            : base(video)
        {
        }

        public override string ImageName
        {
            get
            {
                return "close";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "Close";
            }
        }
        public override string Caption
        {
            get
            {
                return "Close";
            }
        }

        /// <summary>
        /// Always true, so closing is never blocked by pending changes.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
        }
    }
}
