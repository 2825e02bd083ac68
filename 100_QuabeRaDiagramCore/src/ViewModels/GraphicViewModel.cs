/*
 * Backs the graphic editor, an image-annotation diagram whose page is a background document shape
 * that sits behind the drawn items. It works through the base class's control, diagram and data
 * objects, cast here to graphic types. Load restores the diagram, reapplies the stored background
 * image and pushes the page to the back, and Save writes the image bytes, thumbnail and serialized
 * content back to the persisted object before committing. RegisterControlServices sets the drawing
 * defaults and adds the shape, arrow, background and crop tools. The paired Enabled/IsEnabled
 * methods switch between those tools, and the remaining methods edit page appearance and image
 * shapes through modal dialogs.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using QuabeRa.Core.Interfaces;
using QuabeRa.Diagram.Core.Controls;
using QuabeRa.Diagram.Core.Editors;
using QuabeRa.Diagram.Core.Forms;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Services;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Diagram.Core.Tools;
using QuabeRa.ModuleBase.Interfaces;
using INoteObject = QuabeRa.ModuleBase.Interfaces.INoteObject;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Word.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Controls.Diagrams.Primitives;
using Telerik.Windows.Diagrams.Core;
using Telerik.Windows.Media.Imaging;

namespace QuabeRa.Diagram.Core.ViewModels
{
    /// <summary>
    /// Abstract view model; subclasses supply the rest of the base contract, while this class fixes
    /// the control type, graph source, toolbox and tool set.
    /// </summary>
    public abstract class GraphicViewModel : DiagramViewModelBase, IGraphicViewModel
    {
        /// <summary>
        /// Holds null until SetGraphSource runs, and Source returns it unchanged.
        /// </summary>
        protected IDiagramGraphSource source;
        public GraphicViewModel() : base() { }
        public GraphicViewModel(IModuleViewModelObject viewModelObject) : base(viewModelObject) { }

        /// <summary>
        /// These casts assume SetDiagramControl and the loaded data produced graphic types, and
        /// they throw InvalidCastException otherwise.
        /// </summary>
        protected IGraphicControl GraphicControl => (IGraphicControl)DiagramControl;

        protected IGraphicObject GraphicObject => (IGraphicObject)DiagramData;

        public GraphicEditor GraphicDiagram => (GraphicEditor)Diagram;

        public override IDiagramGraphSource Source => source;

        public override void SetGraphSource()
        {
            source = new GraphicGraphSource();
        }

        public override string GetName()
        {
            // Falls back to a fixed title when there is no data or the stored name is empty.
            return DiagramData == null || String.IsNullOrEmpty(DiagramData.Name) ? "Untitled Graphic" : DiagramData.Name;
        }

        public DiagramBackgroundShape Document => GraphicControl.Document;

        public bool IsBackgroundLoaded => BackgroundImage != null;

        public BitmapImage BackgroundImage { get => GraphicControl.BackgroundImage; set => GraphicControl.BackgroundImage = value; }

        /// <summary>
        /// The dialog opens prefilled with the current page size, and nothing changes unless the
        /// user confirms.
        /// </summary>
        public void ChangeDocumentSize()
        {
            using(var dialog = new SizeDialog())
            {
                dialog.DocumentHeight = Document.Height;
                dialog.DocumentWidth = Document.Width;
                if(this.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
                {
                    var h = dialog.DocumentHeight;
                    var w = dialog.DocumentWidth;
                    // The page never shrinks below the background image. For example, a request
                    // for 300 wide by 200 high over a 100 by 250 image becomes 300 by 250.
                    if(BackgroundImage != null)
                    {
                        if (h < BackgroundImage.Height) h = BackgroundImage.Height;
                        if (w < BackgroundImage.Width) w = BackgroundImage.Width;
                    }
                    // A zero or negative dimension leaves the page size untouched.
                    if(h > 0 && w > 0)
                    {
                        Document.Height = h;
                        Document.Width = w;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing unless the data object supports notes; the note itself is read and written
        /// through GraphicObject.
        /// </summary>
        public virtual void ShowNotes()
        {
            if(DiagramData is INoteObject obj)
            {
                var dialog = new NoteDialog();
                dialog.Note = GraphicObject.GetNote();
                if(this.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
                {
                    GraphicObject.SetNote(dialog.Note);
                }
                // Runs whether the dialog was accepted or cancelled.
                this.CloseDialog();
            }
        }

        public override void Delete()
        {
            // The object is deleted and committed only after a Yes answer.
            if(DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to delete the current image?", "Delete Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                DiagramData.Delete(false);
                DiagramData.Session.CommitTransaction();
            }
        }

        bool isPathClosed = false;

        /// <summary>
        /// The setter raises change notification only when the value actually changes, so bound
        /// controls are not refreshed redundantly.
        /// </summary>
        public bool IsPathClosed
        {
            get { return isPathClosed; }

            set
            {
                if (isPathClosed != value)
                {
                    isPathClosed = value;
                    RaisePropertyChanged("IsPathClosed");
                }
            }
        }

        bool isPathFilled = false;

        public bool IsPathFilled
        {
            get { return isPathFilled; }

            set
            {
                if (isPathFilled != value)
                {
                    isPathFilled = value;
                    RaisePropertyChanged("IsPathFilled");
                }
            }
        }

        /// <summary>
        /// An empty or null XML string leaves the diagram and background as they were.
        /// </summary>
        public override void Load(string xml)
        {
            if(!String.IsNullOrEmpty(xml))
            {
                base.Load(xml);
                if(ViewModelObject != null && GraphicObject.BackgroundImage != null)
                {
                    // The persisted background is stored as bytes and converted back to a bitmap
                    // for the control.
                    this.BackgroundImage = GraphicObject.BackgroundImage.ToBitmapImage();
                }
                // Keeps the page shape below every loaded item so it stays the visual background.
                Diagram.SendToBack(new List<IDiagramItem>() { Document }, true);
            }
        }

        /// <summary>
        /// Order matters: content, thumbnail and image are written to the data object, then the
        /// snapshot is taken, the object saved, undo history cleared and the transaction committed.
        /// </summary>
        public override void Save()
        {
            if (DiagramData.Session.IsNewObject(DiagramData))
            {
                // A new object whose name is empty or contains "Untitled" is passed to Edit before
                // saving, so it can be given a real name.
                if (String.IsNullOrEmpty(DiagramData.Name) || DiagramData.Name.Contains("Untitled"))
                {
                    Edit();
                }
            }
            // When there is no background image, the previously stored bytes stay on the object.
            if(BackgroundImage != null)
            {
                GraphicObject.BackgroundImage = GraphicControl.BackgroundImage.ToByteArray();
            }
            DiagramData.Thumbnail = GetThumbnail();
            DiagramData.Content = Diagram.Save();
            Diagram.TakeSnapshot();
            DiagramData.Save();
            // Clearing undo after saving means undo history restarts from the saved state.
            Diagram.UndoRedoService.Clear();
            DiagramData.Session.CommitTransaction();
        }

        /// <summary>
        /// Drawing defaults (open, unfilled, red, thickness 10) are set on the diagram before the
        /// base registration runs.
        /// </summary>
        protected override void RegisterControlServices()
        {
            Diagram.IsConnectorsManipulationEnabled = true;
            DrawingAdorner.SetIsShapeFilled(Diagram, false);
            DrawingAdorner.SetIsShapeClosed(Diagram, false);
            DrawingAdorner.SetStroke(Diagram, new SolidColorBrush(Colors.Red));
            DrawingAdorner.SetStrokeThickness(Diagram, 10);
            base.RegisterControlServices();
            // If the registered tool service is not a ToolService, the cast yields null and the
            // extra tools are not added.
            var tools = Diagram.ServiceLocator.GetService<IToolService>() as ToolService;
            if(tools != null)
            {
                tools.ToolList.Add(new CircleShapeService());
                tools.ToolList.Add(new RoundSquareShapeService());
                tools.ToolList.Add(new ArrowConnectionService());
                tools.ToolList.Add(new GraphicBackgroundTool(GraphicControl));
                tools.ToolList.Add(new CroppingService(this));
            }
        }

        protected override void SetDiagramControl()
        {
            DiagramControl = new GraphicControl();
        }

        protected override void SetDiagramToolbox()
        {
            var control = new ToolboxGalleryControl();
            control.AddGallery("Shapes", new GraphicGalleryViewModel());
            diagramControl.Toolbox = control;
        }

        /// <summary>
        /// Returns true when cropping is NOT the active tool, so a command can stay available until
        /// the tool is switched on.
        /// </summary>
        public bool IsCroppingToolEnabled()
        {
            return !(Diagram.ServiceLocator.GetService<IToolService>().ActiveTool is ICropService);
        }

        /// <summary>
        /// Each XToolEnabled method follows the same pattern: it resets tools, then switches by
        /// name only when some tool is active and it is not this one, and finally activates the
        /// matching instance from the tool list.
        /// </summary>
        public void CroppingToolEnabled()
        {
            ResetTools();
            if (Tools.ActiveTool != null && !(Tools.ActiveTool is ICropService))
            {
                Tools.ActivateTool("CropTool");
                ITool tool = Tools.ToolList.OfType<ICropService>().ElementAt(0) as ITool;
                if (tool != null)
                {
                    tool.ActivateTool();
                }
            }
        }

        public void CircleToolEnabled()
        {
            ResetTools();
            if (Tools.ActiveTool != null && !(Tools.ActiveTool is CircleShapeService))
            {
                Tools.ActivateTool("CircleShapeService");
                ITool tool = Tools.ToolList.OfType<CircleShapeService>().ElementAt(0);
                if (tool != null)
                {
                    tool.ActivateTool();
                }
            }
        }

        public bool IsCircleToolEnabled()
        {
            return !(Diagram.ServiceLocator.GetService<IToolService>().ActiveTool is CircleShapeService);
        }

        public void RoundRectToolEnabled()
        {
            ResetTools();
            if (Tools.ActiveTool != null && !(Tools.ActiveTool is RoundSquareShapeService))
            {
                Tools.ActivateTool("RoundSquareShapeService");
                ITool tool = Tools.ToolList.OfType<RoundSquareShapeService>().ElementAt(0);
                if (tool != null)
                {
                    tool.ActivateTool();
                }
            }
        }

        public bool IsRoundRectToolEnabled()
        {
            return !(Diagram.ServiceLocator.GetService<IToolService>().ActiveTool is RoundSquareShapeService);
        }

        public void ArrowToolEnabled()
        {
            ResetTools();
            if (Tools.ActiveTool != null && !(Tools.ActiveTool is ArrowConnectionService))
            {
                Tools.ActivateTool("ArrowConnectionService");
                ITool tool = Tools.ToolList.OfType<ArrowConnectionService>().ElementAt(0);
                if (tool != null)
                {
                    tool.ActivateTool();
                }
            }
        }

        public bool IsArrowToolEnabled()
        {
            return !(Diagram.ServiceLocator.GetService<IToolService>().ActiveTool is ArrowConnectionService);
        }

        /// <summary>
        /// Looked up from the tool list on every access, taking the first GraphicBackgroundTool
        /// registered in RegisterControlServices.
        /// </summary>
        GraphicBackgroundTool BackgroundTool { get => Tools.ToolList.OfType<GraphicBackgroundTool>().FirstOrDefault(); }

        public void LoadBackgroundImage()
        {
            BackgroundTool.LoadBackgroundImage();
        }

        public bool IsBackgroundScreenshotEnabled { get => BackgroundTool.IsScreenShotEnabled; }

        public void BackgroundScreenShotToolEnabled()
        {
            BackgroundTool.ScreenShotToolEnabled();
        }

        public void BackgroundScreenShotToolDisabled()
        {
            BackgroundTool.StopScreenShotTool();
        }

        /// <summary>
        /// Sets the image on the page shape itself, not on the control's BackgroundImage that Save
        /// persists.
        /// </summary>
        public void SetPageBackgroundImage()
        {
            var dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = "JPEG Files|*.jpeg;*.jpg|PNG Files|*.png|GIF Files|*.gif";
            if(dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Document.BackgroundImage = dialog.FileName.ToBitmapImage();
            }
        }

        /// <summary>
        /// The editor gets a clone, so cancelling leaves the page image untouched. On OK the page
        /// is resized to the edited image and the view refitted.
        /// </summary>
        public void EditDocumentImage()
        {
            if (Document.BackgroundImage != null)
            {
                BitmapImage image = Document.BackgroundImage.Clone();
                ImageEditorForm form = new ImageEditorForm();
                form.Image = image;
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Document.BackgroundImage = form.Image;
                    Document.Height = form.Image.Height;
                    Document.Width = form.Image.Width;
                    Diagram.AutoFit();
                }
            }
        }

        public void SetPageGradientBackground()
        {
            using (ColorGradientForm form = new ColorGradientForm())
            {
                // The form edits a copy of the brush, and the page keeps its original unless OK is
                // chosen.
                Brush brush = Document.Background.Clone();
                form.GradientBrush = brush;
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Document.Background = form.GradientBrush;
                }
            }
        
        }

        public void SetPageBorderColor(Brush brush)
        {
            Document.BorderBrush = brush;
        }

        /// <summary>
        /// Adds 5 to the sample line's thickness, so a picked thickness of 1 draws a page border of
        /// 6.
        /// </summary>
        public void SetPageStroke(System.Windows.Shapes.Line line)
        {
            Document.StrokeThickness = line.StrokeThickness + 5;
        }

        public void SetPageStrokeCap(System.Windows.Shapes.Line line)
        {
            Document.StrokeDashArray = line.StrokeDashArray;
        }

        public void SetPageBackground(Brush brush)
        {
            Document.Background = brush;
        }

        /// <summary>
        /// Clears the page before applying the style through the shared shape-styling method.
        /// </summary>
        public void SetPageStyle(Style style)
        {
            Document.Clear();
            SetShapeStyle((Telerik.Windows.Controls.RadDiagramShape)Document, style);
        }

        /// <summary>
        /// True only when a single selected item is an image shape that already has an image.
        /// </summary>
        public bool IsImageColorEnabled()
        {
            return Diagram.SelectedItem is IImageShape shape && shape.BackgroundImage != null;
        }

        public void ChangeImageColor()
        {
            EditImageColor((IImageShape)Diagram.SelectedItem);
        }

        /// <summary>
        /// Returns whether a file was chosen, so the caller can tell whether the shape now has an
        /// image.
        /// </summary>
        public bool AddImage(IImageShape shape)
        {
            var dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = "JPEG Files|*.jpeg;*.jpg|PNG Files|*.png|GIF Files|*.gif";
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                shape.BackgroundImage = dialog.FileName.ToBitmapImage();
                return true;
            }
            return false;
        }

        public void EditImage()
        {
            var shape = Diagram.SelectedItem as IImageShape;
            if (shape != null)
            {
                using (ImageEditorForm f = new ImageEditorForm()) // Instantiate a form
                {
                    // The editor works on a clone, and the shape's image is replaced only on OK.
                    f.Image = shape.BackgroundImage.Clone();
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        shape.BackgroundImage = f.Image;
                    }
                }
            }
        }

        /// <summary>
        /// The form receives the shape itself and applies any changes to it; its result is not
        /// checked here.
        /// </summary>
        protected void EditImageColor(IImageShape shape)
        {
            using (var dialog = new ImageColorForm())
            {
                dialog.Shape = shape;
                dialog.ShowDialog();
            }
        }
    }
}
