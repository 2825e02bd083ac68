/*
 * Ribbon and menu commands for a diagram editor, each a thin adapter over the diagram view model
 * reached through Control. A caller asks CanExecute to enable the item and calls Execute on click,
 * and Execute hands the work to the view model. Gallery commands read a GalleryItem from Value and
 * use the WPF effect, line or style in its Tag. Color commands read a System.Drawing.Color and
 * convert it to a WPF color. Toggle and number commands copy the view model's current setting into
 * Value when constructed and write Value back on Execute.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls.Diagrams;
using System.Windows.Media;
using System.Windows.Media.Effects;
using DevExpress.XtraBars.Ribbon;
using System.Windows.Shapes;
using QuabeRa.ModuleBase.Interfaces;
using System.Windows.Input;
using Telerik.Windows.Controls;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    /// <summary>
    /// Enabled only while the view model reports a shape that can carry a URL as selected. Execute
    /// passes no value; the view model works on its current selection.
    /// </summary>
    public class ShowUrlFormCommand : DiagramCommandBase
    {
        public ShowUrlFormCommand(IDiagramViewModelBase mindmap) : base(mindmap)
        {
        }

        #region Command Properties

        public override string ImageName => "hyperlink";
        public override string SvgImageName => "Hyperlink";
        public override string Caption => "Url";

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsUrlShapeSelected();
        }

        public override void Execute()
        {
            Control.SetUrl();
        }

        #endregion
    }


    /// <summary>
    /// Same pattern as the URL command, for notes: the view model decides whether a note-capable
    /// shape is selected and shows its note.
    /// </summary>
    public class ShowNoteFormCommand : DiagramCommandBase
    {
        public ShowNoteFormCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "note";
        public override string SvgImageName => "Note";
        public override string Caption => "Notes";

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsNoteShapeSelected();
        }

        public override void Execute()
        {
            Control.ShowNote();
        }

        #endregion
    }

    /// <summary>
    /// Derives from DiagramCommandModuleBase, whose constructor takes IDiagramViewModel rather than
    /// IDiagramViewModelBase. Both CanExecute and Execute defer entirely to the view model, so the
    /// rule for whether the connector tool may be switched on lives there.
    /// </summary>
    public class ConnectorToolCommand : DiagramCommandModuleBase
    {
        public ConnectorToolCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "bezierlink";
        public override string SvgImageName => "Bezier";
        public override string Caption => "Connector";

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsConnectorToolEnabled();
        }

        public override void Execute()
        {
            Control.ConnectorToolEnabled();
        }

        #endregion
    }

    /// <summary>
    /// Same shape as the connector command: the view model decides whether the pencil tool can be
    /// enabled, and Execute switches it on.
    /// </summary>
    public class PencilToolCommand : DiagramCommandModuleBase
    {
        public PencilToolCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "pencil";
        public override string SvgImageName => "Edit";
        public override string Caption => "Pencil";

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsPencilToolEnabled();
        }

        public override void Execute()
        {
            Control.PencilToolEnabled();
        }

        #endregion
    }

    /// <summary>
    /// The view model gates the path tool and Execute activates it; no value is read.
    /// </summary>
    public class PathToolCommand : DiagramCommandModuleBase
    {
        public PathToolCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "path";
        public override string SvgImageName => "Path";
        public override string Caption => "Path";

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsPathToolEnabled();
        }

        public override void Execute()
        {
            Control.PathToolEnabled();
        }

        #endregion
    }

    /// <summary>
    /// Shown with the caption Line and the linetool image, while the members it calls on the view
    /// model are the pen tool's.
    /// </summary>
    public class PenToolCommand : DiagramCommandModuleBase
    {
        public PenToolCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "linetool";
        public override string SvgImageName => "Pen";
        public override string Caption => "Line";

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsPenToolEnabled();
        }

        public override void Execute()
        {
            Control.PenToolEnabled();
        }

        #endregion
    }

    /// <summary>
    /// Holds four routed commands created once in the static constructor, so every binding shares
    /// the same instances. A routed command has no behavior of its own and only acts where a
    /// CommandBinding for it is registered along the element tree.
    /// </summary>
    public static class ShapeRouteCommands
    {
        static ShapeRouteCommands()
        {
            // The arguments are the display text, the command name and the owning type.
            ShowNote = new RoutedUICommand("Shows the related note", "Note", typeof(ShapeRouteCommands));
            ShowUrl = new RoutedUICommand("Shows the related url", "Url", typeof(ShapeRouteCommands));
            EditTextShape = new RoutedUICommand("Edit rich text shape", "Edit Richtext", typeof(ShapeRouteCommands));
            EditImageShape = new RoutedUICommand("Edit image shape", "Edit Image", typeof(ShapeRouteCommands));
        }
        public static RoutedUICommand ShowNote { get; private set; }
        public static RoutedUICommand ShowUrl { get; private set; }
        public static RoutedUICommand EditTextShape { get; private set; }
        public static RoutedUICommand EditImageShape { get; private set; }
    }

    /// <summary>
    /// Contributes only an enabled state for its item, because Execute does nothing. It is true
    /// when the diagram is editable and something is selected.
    /// </summary>
    public class ShowShapeStylePageCommand : DiagramCommandBase
    {
        public ShowShapeStylePageCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "";

        public override bool CanExecute()
        {
            // The cast requires the view model object to also implement IModuleDetailViewModel;
            // otherwise CanExecute throws InvalidCastException instead of returning false. With &&
            // the selection is not read when the document is read-only.
            return !((IModuleDetailViewModel)Control).ReadOnly && Control.ItemSelected;
        }

        public override void Execute()
        {

        }
    }

    /// <summary>
    /// Parent item for shadows: it is enabled whenever an item is selected and its Execute does
    /// nothing.
    /// </summary>
    public class ShowShapeShadowListCommand : DiagramCommandBase
    {
        public ShowShapeShadowListCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string Caption => "Shadow";
        public override string ImageName => "shadow";
        public override string SvgImageName => "Shadow";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.ItemSelected;
        }

        public override void Execute()
        {
        }

        #endregion
    }

    /// <summary>
    /// Same pattern as the shadow list, for glow: enabled by any selection, with no action of its
    /// own.
    /// </summary>
    public class ShowShapeGlowListCommand : DiagramCommandBase
    {
        public ShowShapeGlowListCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "glow";
        public override string SvgImageName => "Glow";
        public override string Caption => "Glow";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.ItemSelected;
        }

        public override void Execute()
        {
        }

        #endregion
    }

    /// <summary>
    /// Same pattern for borders: enabled by a selection, with an empty Execute.
    /// </summary>
    public class ShowBorderListCommand : DiagramCommandBase
    {
        public ShowBorderListCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "pageborder";
        public override string SvgImageName => "PageBorder";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;
        public override string Caption => "Border";

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.ItemSelected;
        }

        public override void Execute()
        {
        }

        #endregion
    }

    /// <summary>
    /// Unlike the shadow, glow and border items, this one is gated on a shape selection rather than
    /// on any item.
    /// </summary>
    public class ShowEdgeCommand : DiagramCommandBase
    {
        public ShowEdgeCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }
        #region Command Properties

        public override string ImageName => "edge";
        public override string SvgImageName => "Edge";
        public override string Caption => "Edge";

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsShapesSelected();
        }

        public override void Execute()
        {
        }

        #endregion
    }

    /// <summary>
    /// Applies the DropShadowEffect carried by the chosen gallery item. CanExecute is always true,
    /// so the command stays enabled even with nothing selected, and what SetEffect then does is up
    /// to the view model.
    /// </summary>
    public class ShapeDropShadowCommand : DiagramCommandBase
    {
        public ShapeDropShadowCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "";

        public override void Execute()
        {
            // A null result skips SetEffect, whether Value was null or the Tag held another type,
            // so a mismatched gallery item changes nothing.
            var effect = GetEffect();
            if (effect != null)
            {
                Control.SetEffect(effect);
            }
        }

        public override bool CanExecute()
        {
            return true;
        }

        public void CancelPreview()
        {

        }

        public virtual void Preview()
        {

        }

        /// <summary>
        /// The direct cast throws InvalidCastException if Value is set to anything but a
        /// GalleryItem, while a null Value passes the cast and yields null. The as on Tag gives
        /// null for any other type: a BlurEffect in the Tag returns null here.
        /// </summary>
        private DropShadowEffect GetEffect()
        {
            var value = (DevExpress.XtraBars.Ribbon.GalleryItem)Value;
            return value != null ? value.Tag as DropShadowEffect : default(DropShadowEffect);
        }
    }

    /// <summary>
    /// Same flow as the drop shadow command but unwraps a BlurEffect, and it is enabled only while
    /// shapes are selected.
    /// </summary>
    public class ShapeBlurEffectCommand : DiagramCommandBase
    {
        public ShapeBlurEffectCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override void Execute()
        {
            var effect = GetEffect();
            if (effect != null)
            {
                Control.SetEffect(effect);
            }
        }

        public override string Caption => "";

        public override bool CanExecute()
        {
            return Control.IsShapesSelected();
        }

        /// <summary>
        /// The same cast rules as the drop shadow helper apply: a non-GalleryItem Value throws, and
        /// a null Value or a Tag that is not a BlurEffect gives null.
        /// </summary>
        private BlurEffect GetEffect()
        {
            var value = (DevExpress.XtraBars.Ribbon.GalleryItem)Value;
            return value != null ? value.Tag as BlurEffect : default(BlurEffect);
        }
    }

    /// <summary>
    /// Stroke weight is carried by a Line shape stored in the gallery item's Tag. The whole Line
    /// object is passed to SetStroke rather than a number, and CanExecute is always true.
    /// </summary>
    public class ShapeStrokeWeightCommand : DiagramCommandBase
    {
        public ShapeStrokeWeightCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override void Execute()
        {
            var effect = GetEffect();
            if (effect != null)
            {
                Control.SetStroke(effect);
            }
        }

        public override string Caption => "";

        public override bool CanExecute()
        {
            return true;
        }

        /// <summary>
        /// A null Value or a Tag that is not a Line gives null, and Execute then skips SetStroke;
        /// any Value that is not a GalleryItem throws on the cast.
        /// </summary>
        private Line GetEffect()
        {
            var parent = (DevExpress.XtraBars.Ribbon.GalleryItem)Value;
            return parent != null ? parent.Tag as Line : default(Line);
        }
    }

    /// <summary>
    /// Abstract base that fixes an empty caption and an always-true CanExecute. Subclasses supply
    /// Execute and may override either member.
    /// </summary>
    public abstract class StyleChangeCommandBase : DiagramCommandBase
    {
        public StyleChangeCommandBase(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "";

        public override bool CanExecute()
        {
            return true;
        }
    }

    /// <summary>
    /// Applies the WPF Style held in the gallery item's Tag to the selected shapes.
    /// </summary>
    public class ShapeStyleChangeCommand : StyleChangeCommandBase
    {
        public ShapeStyleChangeCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "";

        public override void Execute()
        {
            var style = GetStyle();
            if (style != null)
            {
                Control.SetShapeStyle(style);
            }
        }

        /// <summary>
        /// Overrides the base's always-true result, so style changes are offered only while shapes
        /// are selected.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.IsShapesSelected();
        }

        /// <summary>
        /// Protected, unlike the private helpers of the other gallery commands, so subclasses can
        /// read the same gallery style.
        /// </summary>
        protected Style GetStyle()
        {
            var value = (DevExpress.XtraBars.Ribbon.GalleryItem)Value;
            return value != null ? value.Tag as Style : default(Style);
        }
    }

    /// <summary>
    /// Turns a picked fill color into a style and sends it down the same SetShapeStyle path as
    /// gallery styles.
    /// </summary>
    public class ShapeFillColorCommand : DiagramCommandBase
    {
        public ShapeFillColorCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "pictureshapefillcolor";
        public override string SvgImageName => "PageColor";
        public override string Caption => "Fill";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsShapesSelected();
        }

        public override void Execute()
        {
            // Unboxing requires Value to hold a System.Drawing.Color: a null Value throws
            // NullReferenceException and any other type throws InvalidCastException.
            var value = ((System.Drawing.Color)Value);
            // Builds a Style with one setter targeting RadDiagramShape. The global:: qualifier is
            // needed because inside this class Control names the view model property, not the WPF
            // Control type. For example, A=255 R=0 G=128 B=255 becomes a SolidColorBrush of the
            // same WPF color on BackgroundProperty.
            Style style = new Style(typeof(RadDiagramShape));
            style.Setters.Add(new Setter(global::System.Windows.Controls.Control.BackgroundProperty, new SolidColorBrush(global::System.Windows.Media.Color.FromArgb(value.A, value.R, value.G, value.B))));
            Control.SetShapeStyle(style);
        }

        #endregion
    }

    /// <summary>
    /// Always enabled. It converts the picked color channel by channel and hands it to the view
    /// model as the stroke color.
    /// </summary>
    public class StrokeColorCommand : DiagramCommandBase
    {
        public StrokeColorCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }
        #region Command Properties

        public override string ImageName => "pictureshapeoutlinecolor";
        public override string SvgImageName => "OutlineColor";
        public override string Caption => "Stroke Color";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            var value = (System.Drawing.Color)Value;
            // All four channels are copied, so transparency survives: A=128 R=255 G=0 B=0 stays a
            // half-transparent red in the WPF color.
            Control.SetStrokeColor(global::System.Windows.Media.Color.FromArgb(value.A, value.R, value.G, value.B));
        }

        #endregion
    }

    /// <summary>
    /// Always enabled, and unlike the other commands in this file named as sub commands, its
    /// Execute applies the picked color, as the text color.
    /// </summary>
    public class ShapeTextColorSubCommand : DiagramCommandBase
    {
        public ShapeTextColorSubCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "fontcolor";
        public override string SvgImageName => "FontColor";
        public override string Caption => "Font Color";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            var value = (System.Drawing.Color)Value;
            // Uses the same unboxing rules as the other color commands: Value must be a
            // System.Drawing.Color and must not be null.
            Control.SetTextColor(global::System.Windows.Media.Color.FromArgb(value.A, value.R, value.G, value.B));
        }

        #endregion
    }

    /// <summary>
    /// Passes the Line found in the gallery item's Tag to SetStrokeCap, with the same null and cast
    /// rules as the stroke weight command.
    /// </summary>
    public class ShapeStrokeTypeCommand : DiagramCommandBase
    {
        protected DropShadowEffect effect;

        public ShapeStrokeTypeCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "";

        public override void Execute()
        {
            // This local named effect hides the protected field of the same name, so Execute
            // neither reads nor writes that field.
            var effect = GetEffect();
            if (effect != null)
            {
                Control.SetStrokeCap(effect);
            }
        }

        public override bool CanExecute()
        {
            return true;
        }

        private Line GetEffect()
        {
            var parent = (DevExpress.XtraBars.Ribbon.GalleryItem)Value;
            return parent != null ? parent.Tag as Line : default(Line);
        }
    }

    /// <summary>
    /// The view model decides when panning is available, and Execute switches the current tool to
    /// pan.
    /// </summary>
    public class PanCommand : DiagramCommandBase
    {
        public PanCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "pantool";
        public override string SvgImageName => "Pan";
        public override string Caption => "Pan";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsPanToolEnabled();
        }

        public override void Execute()
        {
            Control.PanToolEnabled();
        }

        #endregion
    }

    /// <summary>
    /// The view model decides availability, and Execute switches back to the selection tool.
    /// </summary>
    public class SelectToolCommand : DiagramCommandBase
    {
        public SelectToolCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "selection";
        public override string SvgImageName => "Select";
        public override string Caption => "Select";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsSelectionToolEnabled();
        }

        public override void Execute()
        {
            Control.SelectionToolEnabled();
        }

        #endregion
    }

    /// <summary>
    /// Parent item for the zoom controls: it is always enabled and performs no action itself.
    /// </summary>
    public class ZoomSubCommand : DiagramCommandBase
    {
        public ZoomSubCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "zoomtool";
        public override string SvgImageName => "Zoom";
        public override string Caption => "Zoom";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
        }

        #endregion
    }

    /// <summary>
    /// Shares the IsZoomEnabled gate with ZoomOutCommand. With SmallWithoutText the ribbon shows it
    /// without caption text.
    /// </summary>
    public class ZoomInCommand : DiagramCommandBase
    {
        public ZoomInCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string Caption => "Zoom In";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithoutText;

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsZoomEnabled();
        }

        public override void Execute()
        {
            Control.ZoomIn();
        }

        #endregion
    }

    /// <summary>
    /// Mirror of ZoomInCommand: same gate, and it zooms out.
    /// </summary>
    public class ZoomOutCommand : DiagramCommandBase
    {
        public ZoomOutCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string Caption => "Zoom Out";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithoutText;

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsZoomEnabled();
        }

        public override void Execute()
        {
            Control.ZoomOut();
        }

        #endregion
    }
    /// <summary>
    /// The view model decides whether the text tool can be switched on, and Execute activates it.
    /// </summary>
    public class EnableTextToolCommand : DiagramCommandBase
    {
        public EnableTextToolCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string Caption => "Text";
        public override string ImageName => "textblock";
        public override string SvgImageName => "TextBox";

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsTextToolEnabled();
        }

        public override void Execute()
        {
            Control.TextToolEnabled();
        }

        #endregion
    }

    /// <summary>
    /// Same pattern as the text tool, for the image tool.
    /// </summary>
    public class EnableImageToolCommand : DiagramCommandBase
    {
        public EnableImageToolCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string Caption => "Image";
        public override string ImageName => "image";
        public override string SvgImageName => "Image";

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsImageToolEnabled();
        }

        public override void Execute()
        {
            Control.ImageToolEnabled();
        }

        #endregion
    }

    /// <summary>
    /// Start and Stop read the same flag with opposite sense, so exactly one of the pair is enabled
    /// at any moment. For example, when IsScreenShotEnabled is true, Start is enabled and Stop is
    /// disabled.
    /// </summary>
    public class DiagramScreenShotEnableCommand : DiagramCommandBase
    {
        public DiagramScreenShotEnableCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "start";
        public override string Caption => "Start";
        public override string SvgImageName => "Start";

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsScreenShotEnabled;
        }

        public override void Execute()
        {
            Control.ScreenShotToolEnabled();
        }

        #endregion
    }

    /// <summary>
    /// Enabled only when IsScreenShotEnabled is false, the mirror of the start command's gate.
    /// </summary>
    public class DiagramStopScreenShotCommand : DiagramCommandBase
    {
        public DiagramStopScreenShotCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "stop";
        public override string Caption => "Stop";
        public override string SvgImageName => "Stop";

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return !Control.IsScreenShotEnabled;
        }

        public override void Execute()
        {
            Control.ScreentShotToolDisabled();
        }

        #endregion
    }

    /// <summary>
    /// Check-style toggle. The constructor copies the current ruler state into Value so the item
    /// first shows the real state, and Execute writes Value back.
    /// </summary>
    public class ChangeVerticalRulersCommand : DiagramCommandModuleBase
    {
        public ChangeVerticalRulersCommand(IDiagramViewModel diagram) : base(diagram)
        {
            // Value is seeded only here, so later ruler changes made elsewhere are not copied into
            // Value by this class.
            base.Value = Control.IsVerticalRulerEnabled;
        }

        #region Command Properties

        public override string Caption => "Vertical Ruler";

        #endregion //Command Properties

        #region Command Methods

        public override void Execute()
        {
            // Unboxing requires Value to hold a bool by now; a null Value or any other type
            // throws.
            Control.IsVerticalRulerEnabled = (bool)base.Value;
        }

        public override bool CanExecute()
        {
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Same toggle pattern as the vertical ruler, for the horizontal ruler, with the same bool
    /// requirement on Value.
    /// </summary>
    public class ChangeHorizontalRulersCommand : DiagramCommandModuleBase
    {
        public ChangeHorizontalRulersCommand(IDiagramViewModel diagram) : base(diagram)
        {
            base.Value = Control.IsHorizontalRulerEnabled;
        }

        #region Command Properties

        public override string Caption => "Horizontal Ruler";

        #endregion //Command Properties

        #region Command Methods

        public override void Execute()
        {
            Control.IsHorizontalRulerEnabled = (bool)base.Value;
        }

        public override bool CanExecute()
        {
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Toggle for the shape gallery. Value starts as the current IsGalleryEnabled and is written
    /// back as a bool on Execute.
    /// </summary>
    public class ShowShapeToolboxCommand : DiagramCommandModuleBase
    {
        public ShowShapeToolboxCommand(IDiagramViewModel diagram) : base(diagram)
        {
            base.Value = Control.IsGalleryEnabled;
        }

        #region Command Properties

        public override string Caption => "Show Gallery";

        #endregion

        #region Command Methods

        public override void Execute()
        {
            Control.IsGalleryEnabled = (bool)Value;
        }

        public override bool CanExecute()
        {
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Opens the view model's customization form.
    /// </summary>
    public class CustomizeShapeToolboxCommand : DiagramCommandModuleBase
    {
        public CustomizeShapeToolboxCommand(IDiagramViewModel diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string Caption => "Customize";
        public override string ImageName => "customization";
        public override string SvgImageName => "Customization";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;

        #endregion

        #region Command Methods

        public override void Execute()
        {
            Control.ShowCustomizationForm();
        }

        public override bool CanExecute()
        {
            // Enabled only while the gallery is on, so it follows the IsGalleryEnabled flag that
            // ShowShapeToolboxCommand writes.
            return Control.IsGalleryEnabled;
        }

        #endregion
    }

    /// <summary>
    /// Toggle for the grid. The IsGridEnabled flag it writes also gates cell height, cell width,
    /// the grid line color item and both snap commands.
    /// </summary>
    public class ShowGridCommand : DiagramCommandBase
    {
        public ShowGridCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
            // Seeded with the current grid state so the check item starts in step with the
            // diagram.
            base.Value = Control.IsGridEnabled;
        }

        #region Command Properties

        public override string Caption => "Show Grid";

        #endregion

        #region Command Methods

        public override void Execute()
        {
            Control.IsGridEnabled = (bool)Value;
        }

        public override bool CanExecute()
        {
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Number editor for grid cell height, enabled only while the grid is shown.
    /// </summary>
    public class SetGridCellHeightCommand : DiagramCommandBase
    {
        public SetGridCellHeightCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
            // Starts from the current height so the editor first displays it.
            base.Value = Control.CellHeight;
        }

        #region Command Properties

        public override string Caption => "Cell Height";

        #endregion

        #region Command Methods

        public override void Execute()
        {
            Control.CellHeight = Convert.ToDouble(Value);
        }

        public override bool CanExecute()
        {
            return Control.IsGridEnabled;
        }

        #endregion
    }

    public class SetGridCellWidthCommand : DiagramCommandBase
    {
        public SetGridCellWidthCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
            base.Value = Control.CellWidth;
        }

        #region Command Properties

        public override string Caption => "Cell Width";

        #endregion

        #region Command Methods

        public override void Execute()
        {
            Control.CellWidth = Convert.ToDouble(Value);
        }

        public override bool CanExecute()
        {
            return Control.IsGridEnabled;
        }

        #endregion
    }

    /// <summary>
    /// Parent item for the grid line color picker: enabled with the grid, with an empty Execute.
    /// </summary>
    public class GridLineColorSubCommand : DiagramCommandBase
    {
        public GridLineColorSubCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "gridcolor";
        public override string SvgImageName => "OutlineColor";
        public override string Caption => "Line Color";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return Control.IsGridEnabled;
        }

        public override void Execute()
        {
        }

        #endregion
    }

    /// <summary>
    /// Applies the picked grid line color.
    /// </summary>
    public class GridLineColorCommand : DiagramCommandBase
    {
        public GridLineColorCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "";
        public override string Caption => "Color";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;

        #endregion

        #region Command Methods

        /// <summary>
        /// Always true, so this command does not follow the grid gate that its parent item uses.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            var value = (System.Drawing.Color)Value;
            // The System.Drawing.Color in Value is copied channel by channel, alpha included, into
            // a WPF color.
            Control.GridLineColor = global::System.Windows.Media.Color.FromArgb(value.A, value.R, value.G, value.B);
        }

        #endregion
    }

    /// <summary>
    /// Carries the same caption and images as PageBackgroundColorCommand, but it is always enabled
    /// and its Execute does nothing.
    /// </summary>
    public class PageBackgroundColorSubCommand : DiagramCommandBase
    {
        public PageBackgroundColorSubCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "pictureshapefillcolor";
        public override string SvgImageName => "FillColor";
        public override string Caption => "Color";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
        }

        #endregion
    }

    /// <summary>
    /// Applies the picked color as the page background.
    /// </summary>
    public class PageBackgroundColorCommand : DiagramCommandBase
    {
        public PageBackgroundColorCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        #region Command Properties

        public override string ImageName => "pictureshapefillcolor";
        public override string SvgImageName => "FillColor";
        public override string Caption => "Color";
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.SmallWithText;

        #endregion

        #region Command Methods

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            var value = (System.Drawing.Color)Value;
            // Converts the color channel by channel, alpha included, and a null or non-Color Value
            // throws on unboxing.
            Control.PageBackgroundColor = global::System.Windows.Media.Color.FromArgb(value.A, value.R, value.G, value.B);
        }

        #endregion
    }

    /// <summary>
    /// Toggle for snapping to the grid. It uses the same bool round trip through Value as the ruler
    /// commands.
    /// </summary>
    public class SnapToGridCommand : DiagramCommandModuleBase
    {
        public SnapToGridCommand(IDiagramViewModel diagram) : base(diagram)
        {
            base.Value = Control.IsSnapGridEnabled;
        }

        #region Command Properties

        public override string Caption => "Snap To Grid";

        #endregion //Command Properties

        #region Command Methods

        public override void Execute()
        {
            Control.IsSnapGridEnabled = (bool)base.Value;
        }

        public override bool CanExecute()
        {
            // Reads IsGridEnabled through the IDiagramViewModelBase view of the same object, so
            // snapping is offered only while the grid is shown.
            return ((IDiagramViewModelBase)Control).IsGridEnabled;
        }

        #endregion
    }

    /// <summary>
    /// Toggle for snapping to items, with the same bool round trip through Value.
    /// </summary>
    public class SnapToItemsCommand : DiagramCommandModuleBase
    {
        public SnapToItemsCommand(IDiagramViewModel diagram) : base(diagram)
        {
            base.Value = Control.IsSnapItemsEnabled;
        }

        #region Command Properties

        public override string Caption => "Snap To Items";

        #endregion //Command Properties

        #region Command Methods

        public override void Execute()
        {
            Control.IsSnapItemsEnabled = (bool)base.Value;
        }

        public override bool CanExecute()
        {
            // Gated on the grid flag, like snap to grid, rather than on any setting of its own.
            return ((IDiagramViewModelBase)Control).IsGridEnabled;
        }

        #endregion
    }
}
