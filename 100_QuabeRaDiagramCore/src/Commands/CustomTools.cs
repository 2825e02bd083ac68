/*
 * Ribbon commands that arm the diagram's custom drawing tools and open the icon picker.
 * CustomToolsCommandbase fixes a large button style and an always-true CanExecute. The image, rich
 * text and text commands therefore differ only in their captions, image names and which
 * ICustomTools method they call. ShowIconsFormCommand stands apart: it targets IIconGalleries and
 * is enabled only while an icon shape is selected.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    /// <summary>
    /// Shared base for the tool commands; subclasses supply the caption, images and Execute.
    /// </summary>
    public abstract class CustomToolsCommandbase:DiagramCommandControlBase<ICustomTools>
    {
        public CustomToolsCommandbase(ICustomTools diagram) : base(diagram)
        {
        }

        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;

        public override bool CanExecute() => true;
    }

    public class ImageShapeCommand : CustomToolsCommandbase
    {
        public ImageShapeCommand(ICustomTools diagram) : base(diagram)
        {
        }

        public override string ImageName => "image";

        public override string SvgImageName => "Image";

        public override string Caption => "Image";

        public override void Execute()
        {
            Control.ImageTool();
        }
    }

    public class RichTextShapeCommand : CustomToolsCommandbase
    {
        public RichTextShapeCommand(ICustomTools diagram) : base(diagram)
        {
        }

        public override string ImageName => "richtextblock";

        /// <summary>
        /// Shares the TextBox SVG with TextShapeCommand, so only the caption and ImageName tell the
        /// two buttons apart.
        /// </summary>
        public override string SvgImageName => "TextBox";

        public override string Caption => "Rich Text Block";

        public override void Execute()
        {
            Control.RichTextTool();
        }
    }

    public class TextShapeCommand : CustomToolsCommandbase
    {
        public TextShapeCommand(ICustomTools diagram) : base(diagram)
        {
        }

        public override string ImageName => "textbox";

        public override string SvgImageName => "TextBox";

        public override string Caption => "Text Block";

        public override void Execute()
        {
            Control.TextTool();
        }
    }

    /// <summary>
    /// Derives straight from DiagramCommandControlBase, so it does not take the Large style set in
    /// CustomToolsCommandbase.
    /// </summary>
    public class ShowIconsFormCommand : DiagramCommandControlBase<IIconGalleries>
    {
        public ShowIconsFormCommand(IIconGalleries diagram) : base(diagram)
        {
        }

        public override string ImageName => "icons";

        public override string SvgImageName => "Icon";

        public override string Caption => "Icons";

        /// <summary>
        /// Disabled unless Control reports an icon shape selected.
        /// </summary>
        public override bool CanExecute() => Control.IsIconShapeSelected;

        public override void Execute()
        {
            Control.ShowIcons();
        }
    }
}
