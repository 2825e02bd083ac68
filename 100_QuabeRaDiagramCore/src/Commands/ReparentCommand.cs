/*
 * Ribbon commands for mindmap topics: refreshing the layout, adding, editing and removing image
 * topics, changing a topic's shape and detaching a topic. Most forward Execute to one
 * IMindmapViewModel method and, except for refresh, take CanExecute from a matching query on
 * Control. None overrides RibbonStyle, so all keep the style from the base.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public class RefreshLayoutCommand : TopicCommandBase
    {
        public RefreshLayoutCommand(IMindmapViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "layout";

        public override string Caption => "Refresh";

        /// <summary>
        /// Always enabled; the layout can be refreshed whatever is selected.
        /// </summary>
        public override bool CanExecute() => true;

        public override string SvgImageName => "Refresh";

        public override void Execute()
        {
            Control.RefreshLayout();
        }
    }

    public class AddImageTopicCommand : TopicCommandBase
    {
        public AddImageTopicCommand(IMindmapViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "addimage";

        public override string Caption => "Image";

        public override string SvgImageName => "Image";

        /// <summary>
        /// Uses its own IsAddImageTopicEnabled query, not IsImageTopicSelected, so adding does not
        /// require an image topic to be selected.
        /// </summary>
        public override bool CanExecute() => Control.IsAddImageTopicEnabled();

        public override void Execute()
        {
            Control.AddImageTopicEnabled();
        }
    }

    public class RemoveImageTopicCommand : TopicCommandBase
    {
        public RemoveImageTopicCommand(IMindmapViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "removeimage";

        public override string Caption => "Remove";

        public override string SvgImageName => "RemoveImage";

        /// <summary>
        /// Shares IsImageTopicSelected with the edit and show commands, so all three enable and
        /// disable together.
        /// </summary>
        public override bool CanExecute() => Control.IsImageTopicSelected();

        public override void Execute()
        {
            Control.RemoveImageTopicEnabled();
        }
    }

    public class ShowImageTopicItemsCommand : TopicCommandBase
    {
        public ShowImageTopicItemsCommand(IMindmapViewModel diagram) : base(diagram)
        {
        }

        /// <summary>
        /// Set to true and paired with the image-topic test below.
        /// </summary>
        public override bool HideWhenDisabled => true;

        public override bool CanExecute() => Control.IsImageTopicSelected();

        public override void Execute()
        {
          
        }

        public override string Caption => "Image Topic";
    }

    public class EditImageTopicCommand : TopicCommandBase
    {
        public EditImageTopicCommand(IMindmapViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "imageedit";

        public override string Caption => "Edit";

        public override string SvgImageName => "EditImage";

        public override bool CanExecute() => Control.IsImageTopicSelected();

        public override void Execute()
        {
            Control.EditImageTopicEnabled();
        }
    }

    public class ChangeShapeTopicCommand : TopicCommandBase
    {
        public ChangeShapeTopicCommand(IMindmapViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "shape";

        public override string Caption => "Shape";

        public override string SvgImageName => "Shapes";

        /// <summary>
        /// Enabled by IsChangeShapeTopicEnabled; Execute then calls ChangeShapeTopicEnabled on the
        /// same view model.
        /// </summary>
        public override bool CanExecute() => Control.IsChangeShapeTopicEnabled();

        public override void Execute()
        {
            Control.ChangeShapeTopicEnabled();
        }
    }

    /// <summary>
    /// Uses the same float and ShapeRoundRectangle images as AddFloatingTopicCommand, but with a
    /// Detach caption.
    /// </summary>
    public class DetachTopicCommand : TopicCommandBase
    {
        public DetachTopicCommand(IMindmapViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "float";

        public override string Caption => "Detach";

        public override string SvgImageName => "ShapeRoundRectangle";

        /// <summary>
        /// Enabled by IsTopicDisconnectEnabled, the query paired with the TopicDisconnectEnabled
        /// call in Execute.
        /// </summary>
        public override bool CanExecute() => Control.IsTopicDisconnectEnabled();

        public override void Execute()
        {
            Control.TopicDisconnectEnabled();
        }
    }
}
