/*
 * Declares the base contract shared by diagram editor view models. It covers the document
 * lifecycle (new, refresh, print, picture, clipboard and project export, close query), clipboard
 * and undo commands, tool selection, note and link display, styling setters, grid and page
 * settings, and bitmap export. Most commands come with an enabled query of the same theme. The
 * interface extends a module detail view model and a UI-update contract, so implementers take part
 * in both.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Editors;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Core.Interfaces
{
    #region IDiagramViewModelBase

    public interface IDiagramViewModelBase : IModuleDetailViewModel, QuabeRa.Commands.Interfaces.IUpdateUI
    {
        DiagramEditorBase Diagram { get; }

        void New();

        void Refresh();

        void Print();

        void SaveAsPicture();

        void SaveAsClipboard();

        void SaveAsProject();

        bool QueryCanClose();

        string GetName();

        void Paste();

        bool IsPasteEnabled();

        void Copy();

        bool IsCopyEnabled();

        void Cut();

        bool IsCutEnabled();

        bool IsRedoEnabled();

        void Redo();

        bool IsUndoEnabled();

        void Undo();

        bool IsZoomEnabled();

        void ZoomIn();

        void ZoomOut();

        void PanToolEnabled();

        bool IsPanToolEnabled();

        void SelectionToolEnabled();

        bool IsSelectionToolEnabled();

        void TextToolEnabled();

        bool IsTextToolEnabled();

        bool IsShapesSelected();

        bool IsConnectionsSelected();

        void ScreenShotToolEnabled();

        /// <summary>
        /// Screen-shot mode is switched by this pair of methods and read through the
        /// IsScreenShotEnabled getter, which has no setter.
        /// </summary>
        void ScreentShotToolDisabled();

        bool IsScreenShotEnabled { get; }

        void SetUrl();

        /// <summary>
        /// The ShowUrl and ShowNote overloads accept either a shape or a shape item, so both kinds
        /// of object can be shown without converting one into the other.
        /// </summary>
        void ShowUrl(ILinkShape item);

        void ShowUrl(ILinkShapeItem item);

        bool IsUrlShapeSelected();

        void ShowNote();

        void ShowNote(INoteShape item);

        void ShowNote(INoteShapeItem item);

        bool IsNoteShapeSelected();

        bool ItemSelected { get; }

        int ItemSelectionCount { get; }

        void SetEffect(Effect effect);

        void SetStroke(Line line);

        void SetStrokeColor(Color color);

        void SetTextColor(Color color);

        void SetShapeStyle(Style style);

        void SetStrokeCap(Line line);

        bool IsGridEnabled { get; set; }

        double CellHeight { get; set; }

        double CellWidth { get; set; }

        Color GridLineColor { get; set; }

        Color PageBackgroundColor { get; set; }

        bool IsDirty();

        void ImageToolEnabled();

        bool IsImageToolEnabled();

        bool EditTextShape(IRtfShape shape);

        bool EditTextShape(ITextShapeItem item);

        /// <summary>
        /// A call with no arguments binds to the parameterless overload below, not to this one with
        /// dpi 96, because C# overload resolution prefers the candidate that needs no default
        /// arguments filled in.
        /// </summary>
        System.Drawing.Bitmap GetDiagramImage(double dpi = 96);

        System.Drawing.Bitmap GetDiagramImage();
    }

    #endregion
}
