/*
 * Extends the diagram view model with graphic-editing commands. These cover background image
 * loading and screenshots, page size and styling, shape backgrounds, image adding, cropping and
 * recoloring, more drawing tools, and encoded image export to a stream. Listing
 * ILockeableViewModel again adds no members, because IDiagramViewModel already inherits it.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Editors;
using QuabeRa.Diagram.Core.ViewModels;

namespace QuabeRa.Diagram.Core.Interfaces
{
    #region

    public interface IGraphicViewModel : IDiagramViewModel, ILockeableViewModel
    {
        bool IsBackgroundScreenshotEnabled { get; }

        void LoadBackgroundImage();

        void BackgroundScreenShotToolEnabled();

        void BackgroundScreenShotToolDisabled();

        bool IsBackgroundLoaded { get; }

        void EditDocumentImage();

        void ChangeDocumentSize();

        void SetPageBackground(Brush brush);

        void SetPageBorderColor(Brush brush);

        void SetPageStyle(Style style);

        void SetPageStroke(Line line);

        void SetPageStrokeCap(Line line);

        void SetPageBackgroundImage();

        void SetPageGradientBackground();

        bool IsBackgroundGradientEnabled();

        void SetShapeBackgroundGradient();

        bool CanAddShapeBackgroundShape();

        void SetShapeBackgroundImage();

        bool AddImage(IImageShape shape);

        void CroppingToolEnabled();

        bool IsCroppingToolEnabled();

        bool IsImageColorEnabled();

        void ChangeImageColor();

        void EditImage();

        GraphicEditor GraphicDiagram { get; }

        void ShowNotes();

        void CircleToolEnabled();

        bool IsCircleToolEnabled();

        void RoundRectToolEnabled();

        bool IsRoundRectToolEnabled();

        void ArrowToolEnabled();

        bool IsArrowToolEnabled();

        /// <summary>
        /// The three overloads write to a caller-supplied stream in the encoding chosen by
        /// EncoderTypeEnum, taking either a rectangle or a shape as the area. Their parameter lists
        /// differ from the bitmap-returning overloads in the base contract, so they do not clash
        /// with them. dpi defaults to 96 here as well.
        /// </summary>
        void GetDiagramImage(Rect bounds, EncoderTypeEnum encoderType, System.IO.Stream stream, double dpi = 96);

        void GetDiagramImage(IShape shape, EncoderTypeEnum encoderType, System.IO.Stream stream, double dpi = 96);

        void GetDiagramImage(Rect bounds, Brush background, EncoderTypeEnum encoderType, System.IO.Stream stream, double dpi = 96);
    }

    #endregion IGraphicViewModel
}
