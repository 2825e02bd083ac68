/*
 * Runs an editable diagram document on a Telerik RadDiagram editor. The first read of
 * DiagramControl creates the control, hooks shape serialization, sets the graph source, toolbox
 * and extra tools, and then the stored document's Content is loaded into it. Commands for the
 * clipboard, undo, alignment, ordering, grouping, rotation, sizing, styling and locking act on the
 * current selection, which is read either from the selected items themselves or from their
 * generated containers. Switching tools first returns to the pointer tool and then activates the
 * new tool by name, and most Is…Enabled checks report true while their tool is not active. Bitmap
 * rendering forces virtualized items into existence, encodes the image and then virtualizes again,
 * while note, text and link events from the shared publisher are handled only when their sender is
 * this instance's editor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using DevExpress.Mvvm;
using DevExpress.Xpo;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Controls.Diagrams.Primitives;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Core;
using QuabeRa.Data;
using QuabeRa.Diagram.Core.Controls;
using QuabeRa.Diagram.Core.Editors;
using QuabeRa.Diagram.Core.Events;
using QuabeRa.Diagram.Core.Forms;
using QuabeRa.Diagram.Core.Helper;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Services;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Diagram.Core.Tools;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Word.Controls;
using Brush = System.Windows.Media.Brush;
using Color = System.Windows.Media.Color;
using Effect = System.Windows.Media.Effects.Effect;
using Size = System.Windows.Size;

namespace QuabeRa.Diagram.Core.ViewModels
{
    /// <summary>
    /// Base view model for one diagram document. Subclasses supply the control (SetDiagramControl)
    /// and the graph source (Source, SetGraphSource), and may override tools, loading and styling.
    /// The three IEventListener implementations receive events from EventPublisher, which both
    /// constructors register with and Disposable unregisters from.
    /// </summary>
    public abstract class DiagramViewModelBase : DocumentBaseViewModel, IDiagramViewModel, IUpdateUI, ILockeableViewModel, IEventListener<ShowShapeNoteEvent>,IEventListener<ShowShapeTextEvent>,IEventListener<ShowShapeLinkEvent>
    {
        /// <summary>
        /// The hosting control. Null until InitializeDiagram runs, and Diagram reads the editor
        /// through it, so most members need it to be set first.
        /// </summary>
        protected IDiagramControl diagramControl;

        #region public Control DiagramControl
        /// <summary>
        /// Reading this property creates and wires the control on first use, so any binding to it
        /// starts the editor.
        /// </summary>
        public System.Windows.Controls.Control DiagramControl
        {
            get
            {
                if (this.diagramControl == null)
                    this.InitializeDiagram();

                return this.diagramControl as System.Windows.Controls.Control;
            }
            protected set
            {
                // The "as" cast means a control that does not implement IDiagramControl is stored
                // as null, and the next read of the getter runs InitializeDiagram again.
                this.diagramControl = value as IDiagramControl;
            }
        }
        #endregion

        /// <summary>
        /// The persisted diagram record. Its Content is the serialized drawing, and the ruler,
        /// snap, grid and gallery settings further down are read from and written to it directly.
        /// </summary>
        private IDiagram diagramData = null;
        public IDiagram DiagramData
        {
            get
            {
                return this.diagramData;
            }
            set
            {
                // Assigning the same instance again is a no-op, so the diagram is not reloaded and
                // unsaved canvas edits are kept.
                if (this.diagramData != value)
                {
                    this.diagramData = value;

                    // Reading DiagramControl already creates the control when it is missing, so
                    // the editor exists before Load runs. Load does nothing without an editor.
                    if (this.DiagramControl == null)
                        this.InitializeDiagram();

                    // The new value must not be null, because its Content is read right away.
                    this.Load(this.diagramData.Content);
                    this.RaiseUpdateUI();
                }
            }
        }

        /// <summary>
        /// Registers with the shared publisher so that the Handle methods receive show-note, text
        /// and link events. Disposable undoes this.
        /// </summary>
        public DiagramViewModelBase()
        {
            EventPublisher.RegisterListener(this);
        }

        public DiagramViewModelBase(IModuleViewModelObject viewModelObject)
            : base(viewModelObject)
        {
            EventPublisher.RegisterListener(this);
        }

        /// <summary>
        /// The Telerik editor inside the control. Unlike DiagramControl, this getter never creates
        /// the control and returns null until it exists, which is why Load checks it.
        /// </summary>
        public DiagramEditorBase Diagram
        {
            get
            {
                if (this.diagramControl == null)
                    return null;

                return this.diagramControl.DiagramEditor;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is read only.
        /// </summary>
        /// <value><c>true</c> if this instance is read only; otherwise, <c>false</c>.</value>
        public override bool ReadOnly
        {
            get
            {
                // The getter passes straight through. Only the setter adds behavior.
                return base.ReadOnly;
            }
            set
            {
                base.ReadOnly = value;

                // Only switching read-only on reaches the editor. Setting false calls nothing on
                // the editor here, so items that were already made read-only stay that way until
                // the next Load, which reapplies the current flag.
                if (this.Diagram != null && value)
                {
                    this.Diagram.SetReadonly();
                }
            }
        }

        public virtual void Refresh()
        {
            // Reloads the canvas from the stored Content. Edits that have not been written back to
            // Content are replaced.
            this.Load(this.diagramData.Content);
        }

        public virtual string GetName()
        {
            // Falls back to "Untitled Diagram" when there is no record, or when its Name is null
            // or empty.
            return this.DiagramData == null || String.IsNullOrEmpty(this.DiagramData.Name) ? "Untitled Diagram" : this.DiagramData.Name;
        }

        #region ViewModelBase

        protected override void OnViewModelObjectAttached()
        {
            base.OnViewModelObjectAttached();
            // When the attached object is not an IDiagram, the cast gives null. While diagramData
            // is still null that equals the current value, so the setter does nothing.
            this.DiagramData = this.ViewModelObject as IDiagram;
        }

        #endregion
        /// <summary>
        /// The graph source bound to the editor. It must be ready after SetGraphSource, because
        /// InitializeDiagram assigns it right after that call and Load clears it before each load.
        /// </summary>
        public abstract IDiagramGraphSource Source { get; }

        public abstract void SetGraphSource();

        /// <summary>
        /// Starts a new, empty drawing: the view model takes a new object of its kind in a fresh session.
        /// </summary>
        public virtual void New()
        {
            // Load with null runs the full load path, clearing Source, snapshotting and reapplying
            // read-only, but only once the editor exists.
            this.OnParameterChanged(null);
            this.Load(null);
        }

        protected virtual void InitializeDiagram()
        {
            // Must set diagramControl, because every following step reaches the editor through
            // Diagram, which is null until then.
            this.SetDiagramControl();

            // Hooked before any Load, so shape effects are written and read back in every save and
            // load that follows.
            this.Diagram.ShapeSerialized += new EventHandler<ShapeSerializationRoutedEventArgs>(this.ShapeSerialized);
            this.Diagram.ShapeDeserialized += new EventHandler<ShapeSerializationRoutedEventArgs>(this.ShapeDeserialized);

            // The source is prepared first and then handed to the editor. The "as IGraphSource"
            // cast assigns null if Source does not implement that interface.
            this.SetGraphSource();
            this.Diagram.GraphSource = Source as IGraphSource;
            this.SetDiagramToolbox();

            // Needs the editor's ServiceLocator, so it has to come after SetDiagramControl.
            this.RegisterControlServices();

            this.diagramControl.ViewModel = this;

            // The read-only flag may have been set before the control existed, so it is applied
            // here as well as in the ReadOnly setter and in Load.
            if (this.ReadOnly)
            {
                this.Diagram.SetReadonly();
            }
            // Tells bindings that Source is now available and refreshes command states.
            this.RaisePropertyChanged("Source");
            this.RaiseUpdateUI();
        }

        protected virtual void SetDiagramToolbox()
        {
            // The toolbox gets two galleries, keyed "Vector" and "Images", each backed by its own
            // gallery view model. Overriding this method replaces the whole toolbox.
            ToolboxGalleryControl toolbox = new ToolboxGalleryControl();
            toolbox.AddGallery("Vector", new DiagramVectoryGalleryViewModel());
            toolbox.AddGallery("Images", new DiagramLibraryGalleryViewModel());
            this.diagramControl.Toolbox = toolbox;
        }

        protected abstract void SetDiagramControl();

        protected virtual void RegisterControlServices()
        {
            // Registers the style and shape-image services in the view model's own container,
            // separate from the editor's ServiceLocator used below.
            this.ServiceContainer.RegisterService(new StyleService(this.diagramControl as System.Windows.Controls.Control), false);
            this.ServiceContainer.RegisterService(new ShapeImageService(this), false);
            // Tools are added only when the editor's tool service is a ToolService. Without one,
            // no text, image, locking or screenshot tool exists, and the later lookups by type
            // find nothing.
            ToolService service = this.Diagram.ServiceLocator.GetService<IToolService>() as ToolService;
            if (service != null)
            {
                service.ToolList.Add(new DiagramTextTool(this));
                service.ToolList.Add(new DiagramImageTool());
                // The ItemLockingService property later finds the locking service by searching
                // this same tool list for ILockingService.
                service.ToolList.Add(new LockingService());
                // Subclasses may return a different screenshot tool, or null to leave it out.
                // ScreenShotTool finds whatever was added here by its interface.
                IDiagramScreenShotTool dst = this.GetScreenShotTool();
                if (dst != null)
                {
                    service.ToolList.Add(dst);
                }
            }
        }

        /// <summary>
        /// Reads back the "Effect" entry that ShapeSerialized writes as XAML and turns it into an
        /// Effect again. A missing or empty entry leaves the shape's effect untouched.
        /// </summary>
        protected virtual void ShapeDeserialized(object sender, ShapeSerializationRoutedEventArgs e)
        {
            string effectValue = e.SerializationInfo["Effect"] as string;
            if (!string.IsNullOrEmpty(effectValue))
            {
                (e.Shape as RadDiagramShape).Effect = SerializeHelper.XamlDeserialize<System.Windows.Media.Effects.Effect>(effectValue);
            }
        }

        /// <summary>
        /// Writes the shape's Effect as a XAML string under the key "Effect" so that it survives a
        /// save and load. Shapes that are not RadDiagramShape, and shapes with no effect, get no
        /// entry.
        /// </summary>
        protected virtual void ShapeSerialized(object sender, ShapeSerializationRoutedEventArgs e)
        {
            RadDiagramShape diagramShape = e.Shape as RadDiagramShape;
            if (diagramShape == null)
            {
                return;
            }
            if (diagramShape.Effect != null)
            {
                if ((e.Shape as RadDiagramShape).Effect != null)
                {
                    e.SerializationInfo["Effect"] = SerializeHelper.XamlSerialise((e.Shape as RadDiagramShape).Effect);
                }
            }
        }

        #region public bool EditTextShape(IRtfShape shape)

        /// <summary>
        /// Edits the RTF text of a shape in a NoteDialog. It returns false only for a null shape.
        /// Cancelling the dialog still returns true and leaves RtfText as it was.
        /// </summary>
        public virtual bool EditTextShape(IRtfShape shape)
        {
            if (shape == null)
                return false;

            NoteDialog dialog = new NoteDialog();
            dialog.Text = "Shape Text";
            dialog.Note = shape.RtfText;
            // ShowDialog is the view model's own helper, and only an OK result writes the edited
            // text back.
            if (this.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
            {
                shape.RtfText = dialog.Note;
            }
            return true;
        }

        /// <summary>
        /// Same as the IRtfShape overload, but for a shape data item rather than a shape.
        /// </summary>
        public virtual bool EditTextShape(ITextShapeItem item)
        {
            if (item == null)
                return false;

            NoteDialog dialog = new NoteDialog();
            dialog.Text = "Shape Text";
            dialog.Note = item.RtfText;
            if (this.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
            {
                item.RtfText = dialog.Note;
            }
            return true;
        }

        #endregion
        #region DiagramImageTool

        /// <summary>
        /// The first DiagramImageTool that RegisterControlServices put in the tool list, or null
        /// when there is none.
        /// </summary>
        DiagramImageTool ImageTool
        {
            get
            {
                return this.Tools.ToolList.OfType<DiagramImageTool>().FirstOrDefault();
            }
        }

        public virtual void ImageToolEnabled()
        {
            // Returns to the pointer tool first, so that whichever tool was active is switched off
            // before the image tool starts.
            this.ResetTools();
            if (this.ImageTool != null)
            {
                // Activation goes by name, so "DiagramImageTool" must match the tool's registered
                // name. The tool's own ActivateTool call follows.
                this.Tools.ActivateTool("DiagramImageTool");
                this.ImageTool.ActivateTool();
            }
        }

        public virtual bool IsImageToolEnabled()
        {
            // Returns true while the image tool is not active, so the command can be used to start
            // it. It expects the image tool to be present.
            return !this.ImageTool.IsActive;
        }

        #endregion

        #region AvailableCommands

        public void Paste()
        {
            DiagramCommands.Paste.Execute(null, this.Diagram);
        }

        public bool IsPasteEnabled()
        {
            try
            {
                // Paste availability comes from the Telerik Paste command's CanExecute for this
                // editor.
                return DiagramCommands.Paste.CanExecute(null, this.Diagram);
            }
            catch (Exception)
            {
            }
            // Any exception from CanExecute is treated as "paste not available".
            return false;
        }

        public void Copy()
        {
            DiagramCommands.Copy.Execute(null, this.Diagram);
        }

        public virtual bool IsCopyEnabled()
        {
            return DiagramCommands.Copy.CanExecute(null, this.Diagram);
        }

        public void Cut()
        {
            // Cut goes through the editor method, while Copy and Paste go through the routed
            // Telerik commands.
            this.Diagram.Cut();
        }

        public virtual bool IsCutEnabled()
        {
            // Cut is available whenever at least one item is selected.
            return this.Diagram.SelectedItems.Count() > 0;
        }

        public bool IsRedoEnabled()
        {
            // Both undo and redo states come from the editor's undo/redo service.
            return this.Diagram.UndoRedoService.CanRedo();
        }

        public bool IsUndoEnabled()
        {
            return this.Diagram.UndoRedoService.CanUndo();
        }

        public void Undo()
        {
            this.Diagram.Undo();
        }

        public void Redo()
        {
            this.Diagram.Redo();
        }

        #endregion

        public byte[] GetThumbnail()
        {
            // Clears the selection so that the export is taken with no item selected.
            this.UnselectAll();
            byte[] bmp;
            using (MemoryStream bitmap = new MemoryStream())
            {
                // A null image means the export produced no bytes, and the method then returns
                // null instead of an empty array.
                Bitmap img = this.GetThumbnailImage();
                if (img == null)
                {
                    return null;
                }

                // The thumbnail is stored as JPEG bytes.
                img.Save(bitmap, ImageFormat.Jpeg);
                bmp = bitmap.ToArray();
            }
            return bmp;
        }

        /// <summary>
        /// Renders the enclosing bounds of the diagram on a white background with no margin,
        /// passing a default Size to ExportToImage. The result is null when nothing was written to
        /// the stream.
        /// </summary>
        public Bitmap GetThumbnailImage()
        {
            this.UnselectAll();
            using (MemoryStream ms = new MemoryStream())
            {
                // Uses a fixed white background rather than Diagram.Background, so thumbnails look
                // the same whatever the page color is.
                this.Diagram.ExportToImage(ms, null, this.Diagram.CalculateEnclosingBounds(true, true), default(Size), System.Windows.Media.Brushes.White, new Thickness(0));
                if (ms.Length > 0)
                {
                    ms.Seek(0, SeekOrigin.Begin);
                    // GDI+ expects a bitmap's source stream to stay open for the bitmap's
                    // lifetime, so the bitmap reads a copy of the bytes that is not disposed here.
                    return new Bitmap(new MemoryStream(ms.ToArray()));
                }
            }
            return null;
        }

        /// <summary>
        /// Like GetThumbnailImage, but passes no bounds and uses the diagram's own Background
        /// brush.
        /// </summary>
        public Bitmap GetDiagramImage()
        {
            this.UnselectAll();
            using (MemoryStream ms = new MemoryStream())
            {
                this.Diagram.ExportToImage(ms, null, null, default(Size), this.Diagram.Background, new Thickness(0));
                if (ms.Length > 0)
                {
                    ms.Seek(0, SeekOrigin.Begin);
                    return new Bitmap(new MemoryStream(ms.ToArray()));
                }
            }
            return null;
        }

        /// <summary>
        /// Exports only the shape's ActualBounds at the given DPI. For example, a shape at (100,
        /// 50) measuring 200 × 80 exports that 200 × 80 region with the same size requested. The
        /// image is returned as a GDI+ Bitmap backed by a copied stream.
        /// </summary>
        public Bitmap GetDiagramImage(IShape shape, double dpi = 96)
        {
            this.UnselectAll();
            using (MemoryStream ms = new MemoryStream())
            {
                Rect bounds = shape.ActualBounds;
                Size size = bounds.Size;

                this.Diagram.ExportToImage(ms, null, bounds, size, this.Diagram.Background, new Thickness(0), dpi);
                if (ms.Length > 0)
                {
                    ms.Seek(0, SeekOrigin.Begin);
                    return new Bitmap(new MemoryStream(ms.ToArray()));
                }
            }
            return null;
        }

        /// <summary>
        /// Same as the shape overload, but the region is the diagram's enclosing bounds and the
        /// requested size equals that region's size.
        /// </summary>
        public Bitmap GetDiagramImage(double dpi = 96)
        {
            this.UnselectAll();
            using (MemoryStream ms = new MemoryStream())
            {
                Rect bounds = this.Diagram.CalculateEnclosingBounds(true, true);
                Size size = bounds.Size;

                this.Diagram.ExportToImage(ms, null, bounds, size, this.Diagram.Background, new Thickness(0), dpi);
                if (ms.Length > 0)
                {
                    ms.Seek(0, SeekOrigin.Begin);
                    return new Bitmap(new MemoryStream(ms.ToArray()));
                }
            }
            return null;
        }

        /// <summary>
        /// The caller owns the stream, which is written to but not closed or rewound. The image is
        /// built directly from the editor surface through BitmapUtils rather than through
        /// ExportToImage.
        /// </summary>
        protected void RenderDiagramImage(Rect bounds, Brush background, Stream stream, EncoderTypeEnum encoder, double dpi = 96)
        {
            // Virtualized items outside the viewport may not exist as visuals, so they are
            // realized and laid out before the surface is rendered.
            this.Diagram.ServiceLocator.GetService<IVirtualizationService>().ForceRealization();
            this.Diagram.UpdateLayout();
            Size actualSize = new Size(bounds.Width, bounds.Height);
            WriteableBitmap writableBitmap = BitmapUtils.CreateWriteableBitmap(this.Diagram.Surface, bounds, actualSize, background, new Thickness(0), dpi);
            // The rendered bitmap is resized to the bounds in whole pixels, and the int cast
            // truncates. For example, bounds of 150.7 × 80.2 give a 150 × 80 image, scaled
            // bilinearly.
            WriteableBitmap bitmap = writableBitmap.Resize((int)actualSize.Width, (int)actualSize.Height, WriteableBitmapExtensions.Interpolation.Bilinear);

            BitmapEncoder encoding;
            // JpgEncoder selects JPEG, and every other enum value falls back to PNG.
            if (encoder == EncoderTypeEnum.JpgEncoder)
            {
                encoding = new JpegBitmapEncoder();
            }
            else
            {
                encoding = new PngBitmapEncoder();
            }

            BitmapFrame frame = BitmapFrame.Create(bitmap);
            encoding.Frames.Add(frame);
            encoding.Save(stream);

            // Virtualization and layout are restored once the image has been saved.
            this.Diagram.ServiceLocator.GetService<IVirtualizationService>().Virtualize();
            this.Diagram.UpdateLayout();
        }

        public void GetDiagramImage(Rect bounds, EncoderTypeEnum encoderType, Stream stream, double dpi = 96)
        {
            // Passes the diagram's background to the overload that clears the selection first.
            this.GetDiagramImage(bounds, this.Diagram.Background, stream, encoderType, dpi);
        }

        public void GetDiagramImage(Rect bounds, Brush background, EncoderTypeEnum encoderType, Stream stream, double dpi = 96)
        {
            // The only render path here that does not clear the selection first, so selected items
            // are drawn as they are.
            RenderDiagramImage(bounds, background, stream, encoderType, dpi);
        }

        public void GetDiagramImage(Rect bounds, Brush background, Stream stream, EncoderTypeEnum encoderType = EncoderTypeEnum.PngEncoder, double dpi = 96)
        {
            // Clears the selection, then renders. PNG is the default encoder.
            this.UnselectAll();
            this.RenderDiagramImage(bounds, background, stream, encoderType, dpi);
        }

        public void GetDiagramImage(IShape shape, EncoderTypeEnum encoderType, Stream stream, double dpi = 96)
        {
            // The shape's bounds go through the Rect overload, so the selection is also cleared
            // here.
            Rect bounds = shape.ActualBounds;
            this.GetDiagramImage(bounds, encoderType, stream, dpi);
        }


        public void GetDiagramImage(Stream stream, double dpi = 96)
        {
            this.UnselectAll();
            Rect bounds = this.Diagram.CalculateEnclosingBounds(true, true);
            // Renders the enclosing bounds of the whole diagram as PNG with the diagram's
            // background.
            RenderDiagramImage(bounds, this.Diagram.Background, stream, EncoderTypeEnum.PngEncoder, dpi);
        }

        public void ExportDiagram(Stream stream)
        {
            // Uses Telerik's own ExportToImage with its default settings rather than
            // RenderDiagramImage.
            this.Diagram.ExportToImage(stream);
        }

        public void SaveAsClipboard()
        {
            // Copies the full-diagram Bitmap from GetDiagramImage() onto the Windows Forms
            // clipboard.
            System.Windows.Forms.Clipboard.SetImage(this.GetDiagramImage());
        }

        public virtual void SaveAsPicture()
        {
            // The dialog offers JPG and PNG, with png as the default extension when the user types
            // a name without one.
            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog()
            {
                Filter = "Jpg File|*.jpg|Png Files| *.png",
                DefaultExt = "png"
            };

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // File.Create makes a new file or overwrites an existing one before anything is
                // rendered into it.
                using (FileStream fs = System.IO.File.Create(dlg.FileName))
                {
                    EncoderTypeEnum encoderType = EncoderTypeEnum.JpgEncoder;
                    Rect bounds = this.Diagram.CalculateEnclosingBounds(true, true);
                    var fileInfo = new FileInfo(dlg.FileName);
                    // The encoder is chosen from the extension: ".png" gives PNG, and any other
                    // extension, such as ".jpg", keeps JPEG.
                    if (fileInfo.Extension == ".png")
                        encoderType = EncoderTypeEnum.PngEncoder;

                    // Renders the enclosing bounds at the default 96 DPI with the page background,
                    // without clearing the selection.
                    this.RenderDiagramImage(bounds, this.Diagram.Background, fs, encoderType);
                }
            }
        }

        public virtual void SaveAsProject()
        {
            // Saves pending changes first, then clones the stored record into a session from the
            // default connection manager.
            if (this.NeedSave)
            {
                this.Save();
            }
            // DiagramData must implement IModuleCloneable, or this direct cast throws.
            IDiagram clone = ((IModuleCloneable)this.DiagramData).Clone(DefaultConnectionManager.Instance.GetSession(), false) as IDiagram;
            if (clone != null)
            {
                // The copy's name is the original's with " Clone" appended, so "Flow" becomes
                // "Flow Clone". The description is copied too.
                clone.Name = $"{this.DiagramData.Name} Clone";
                clone.Description = this.DiagramData.Description;

                clone.Save();
                // The clone is saved and its session's transaction is committed right away,
                // independently of the current document.
                clone.Session.CommitTransaction();
            }
        }

        public override bool NeedSave
        {
            get
            {
                // A read-only document never asks to be saved, even when the editor reports
                // changes.
                if (this.ReadOnly)
                    return false;

                if (this.IsDirty())
                    return true;

                return false;
            }
        }

        public override void Save()
        {
            // Only takes a snapshot on the editor, the same call Load makes right after loading.
            // Nothing is written to DiagramData.Content here.
            this.Diagram.TakeSnapshot();
        }

        public virtual void Print()
        {
            PrintPreviewForm preview = new PrintPreviewForm();
            // The preview shows the full-diagram Bitmap from GetDiagramImage().
            preview.Initialize(this.GetDiagramImage());
            preview.Show();
        }

        public virtual void Load(string xml)
        {
            // Does nothing until the editor exists. DiagramData's setter and InitializeDiagram
            // make sure it is created.
            if (this.Diagram != null)
            {
                // The old graph-source items are cleared before the new XML is parsed, so the two
                // drawings do not mix.
                this.Source.Clear();
                this.Diagram.Load(xml);
                this.RaisePropertyChanged("Source");
                this.RaiseUpdateUI();
                // The snapshot is taken after loading, so the freshly loaded state is the
                // baseline.
                this.Diagram.TakeSnapshot();
                // Loaded items are new, so the read-only state is applied again after each load.
                if (this.ReadOnly)
                {
                    this.Diagram.SetReadonly();
                }
            }
        }

        public virtual bool IsShapesSelected()
        {
            return this.GetSelectedShapes().Count() > 0;
        }

        public virtual bool IsConnectionsSelected()
        {
            // Both checks go through the selection helpers below, so they see data-bound items
            // through their containers as well.
            return this.GetSelectedConnections().Count > 0;
        }

        /// <summary>
        /// Counts every selected item, shapes, connections and groups alike, without the container
        /// lookup the helpers use.
        /// </summary>
        public virtual bool ItemSelected
        {
            get { return this.Diagram.SelectedItems.Count() > 0; }
        }

        public virtual int ItemSelectionCount
        {
            get { return this.Diagram.SelectedItems.Count(); }
        }

        #region Selection

        /// <summary>
        /// Unselects all.
        /// </summary>
        public void UnselectAll()
        {
            // Clears IsSelected on both shapes and connections, then runs a layout pass so the
            // change takes effect on screen before any image export that follows.
            this.GetSelectedShapes().ForEach(c => c.IsSelected = false);
            this.GetSelectedConnections().ForEach(c => c.IsSelected = false);
            this.Diagram.UpdateLayout();
        }

        #endregion

        protected ToolService Tools
        {
            get
            {
                // Null when the editor's tool service is not a ToolService. Most tool methods
                // below dereference it without a check.
                return this.Diagram.ServiceLocator.GetService<IToolService>() as ToolService;
            }
        }

        public virtual void ResetTools()
        {
            // Pen mode is switched off on every tool change. PenToolEnabled sets it again after
            // this call.
            this.IsPenEnabled = false;
            // Switches to "Pointer Tool" only when some other tool is active. With no active tool,
            // nothing changes.
            if (this.Tools.ActiveTool != null && this.Tools.ActiveTool.GetType() != typeof(PointerTool))
                this.Tools.ActivateTool("Pointer Tool");
        }

        #region Shape Styles

        public virtual void SetShapeStyle(System.Windows.Style style)
        {
            // Selected shapes that are not RadDiagramShape become null in the cast and are skipped
            // by the overload.
            this.GetSelectedShapes().ForEach(c => this.SetShapeStyle(c as RadDiagramShape, style));
        }

        /// <summary>
        /// Copies only five properties from the style's setters onto the shape. All other setters
        /// are ignored, and each value is cast to the type of its target.
        /// </summary>
        public virtual void SetShapeStyle(RadDiagramShape shape, System.Windows.Style style)
        {
            if (shape == null)
                return;

            foreach (Setter setter in style.Setters)
            {
                // The style's Stroke setter is applied to BorderBrush.
                if (setter.Property == RadDiagramShape.StrokeProperty)
                {
                    shape.BorderBrush = (Brush)setter.Value;
                }
                else if (setter.Property == RadDiagramShape.BackgroundProperty)
                {
                    shape.Background = (Brush)setter.Value;
                }
                else if (setter.Property == RadDiagramShape.StrokeThicknessProperty)
                {
                    shape.StrokeThickness = (double)setter.Value;
                }
                else if (setter.Property == RadDiagramShape.ForegroundProperty)
                {
                    shape.Foreground = (Brush)setter.Value;
                }
                else if (setter.Property == RadDiagramShape.EffectProperty)
                {
                    shape.Effect = (Effect)setter.Value;
                }
            }
        }

        #endregion

        public virtual void SetStrokeColor(Color color)
        {
            // One brush instance is shared by every selected shape and connection.
            SolidColorBrush brush = new SolidColorBrush(color);
            this.GetSelectedShapes().ForEach(c => (c as RadDiagramShape).BorderBrush = brush);
            this.GetSelectedConnections().ForEach(c => (c as RadDiagramConnection).BorderBrush = brush);
        }

        public virtual void SetEffect(Effect effect)
        {
            this.GetSelectedShapes().ForEach(c => (c as RadDiagramShape).Effect = effect);
        }

        public virtual void SetStroke(Line line)
        {
            // The Line serves only as a sample: its StrokeThickness is copied onto each selected
            // shape.
            this.GetSelectedShapes().ForEach(c => (c as RadDiagramShape).StrokeThickness = line.StrokeThickness);
        }

        public virtual void SetStrokeCap(Line line)
        {
            // Copies the sample Line's StrokeDashArray onto each selected shape.
            this.GetSelectedShapes().ForEach(c => (c as RadDiagramShape).StrokeDashArray= line.StrokeDashArray);
        }

        public virtual void SetTextColor(Color color)
        {
            // The text brush is shared the same way as the stroke brush.
            SolidColorBrush brush = new SolidColorBrush(color);
            this.GetSelectedShapes().ForEach(c => (c as RadDiagramShape).Foreground = brush);
            this.GetSelectedConnections().ForEach(c => (c as RadDiagramConnection).Foreground = brush);
        }

        /// <summary>
        /// Resolves the selected connections in one of two ways. When SelectedItems already holds
        /// IConnection objects, those are taken. Otherwise each selected item is treated as a data
        /// item and mapped to its generated container.
        /// </summary>
        protected List<IConnection> GetSelectedConnections()
        {
            List<IConnection> connections = new List<IConnection>();
            // If even one selected item is a connection itself, only those are returned and the
            // container lookup is skipped.
            if (this.Diagram.SelectedItems.OfType<IConnection>().Count() > 0)
            {
                this.Diagram.SelectedItems.OfType<IConnection>().ForEach(c => connections.Add(c));
            }
            else
            {
                foreach (var item in this.Diagram.SelectedItems)
                {
                    var container = this.Diagram.ContainerGenerator.ContainerFromItem(item);
                    IConnection shape = container as IConnection;
                    if (shape != null)
                        connections.Add(shape);
                }
            }
            return connections;
        }

        /// <summary>
        /// Works the same way as GetSelectedConnections for shapes, and returns an empty list at
        /// once when nothing is selected.
        /// </summary>
        protected List<IShape> GetSelectedShapes()
        {
            List<IShape> shapes = new List<IShape>();

            if (this.Diagram.SelectedItems.Count() == 0)
                return shapes;

            if (this.Diagram.SelectedItems.OfType<IShape>().Count() > 0)
            {
                this.Diagram.SelectedItems.OfType<IShape>().ForEach(c => shapes.Add(c));
            }
            else
            {
                foreach (var item in this.Diagram.SelectedItems)
                {
                    var container = this.Diagram.ContainerGenerator.ContainerFromItem(item);
                    IShape shape = container as IShape;
                    if (shape != null)
                        shapes.Add(shape);
                }
            }
            return shapes;
        }

        protected virtual void SetDiagramEvents()
        {
            // Selection changes refresh the UI so that selection-dependent command states are
            // evaluated again.
            this.Diagram.SelectionChanged += new SelectionChangedEventHandler(this.SelectionChanged);
        }

        protected virtual void SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.RaiseUpdateUI();
        }

        protected virtual void GroupsChanged(object sender, DiagramItemsChangedEventArgs e)
        {
            this.RaiseUpdateUI();
        }

        public void CenterDiagram()
        {
            // Fits the whole diagram into the view through the editor's AutoFit.
            this.Diagram.AutoFit();
        }

        #region Url

        public virtual void SetUrl()
        {
            // Works only when the single SelectedItem is a link data item. Anything else returns
            // quietly.
            ILinkShapeItem item = this.Diagram.SelectedItem as ILinkShapeItem;
            if (item == null)
                return;

            this.ShowUrl(item);
        }

        public virtual void ShowUrl(ILinkShapeItem item)
        {
            // The dialog starts with the current Url, and only an OK result writes the edited
            // value back.
            using (UrlForm dlg = new UrlForm())
            {
                dlg.Url = item.Url;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    item.Url = dlg.Url;
                }
            }
        }

        #endregion

        #region Url

        /// <summary>
        /// Same dialog flow as the ILinkShapeItem overload, but for a link shape. The Handle method
        /// for link events chooses between the two.
        /// </summary>
        public virtual void ShowUrl(ILinkShape item)
        {
            using (UrlForm dlg = new UrlForm())
            {
                dlg.Url = item.Url;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    item.Url = dlg.Url;
                }
            }
        }

        public virtual bool IsUrlShapeSelected()
        {
            // Reports true only for a selected link data item, matching what SetUrl accepts.
            return this.Diagram.SelectedItem is ILinkShapeItem;
        }


        #endregion

        #region Notes

        public virtual void ShowNote()
        {
            // Only a selected note data item opens the dialog.
            INoteShapeItem item = this.Diagram.SelectedItem as INoteShapeItem;
            if (item == null)
                return;

            this.ShowNote(item);
        }

        public virtual void ShowNote(INoteShapeItem item)
        {
            // Unlike the URL dialog, the note dialog is shown through the view model's ShowDialog
            // helper. OK writes the note back.
            using (NoteDialog dlg = new NoteDialog())
            {
                dlg.Note = item.Note;
                if (this.ShowDialog(dlg) == System.Windows.Forms.DialogResult.OK)
                {
                    item.Note = dlg.Note;
                }
            }
        }

        public virtual void ShowNote(INoteShape item)
        {
            using (NoteDialog dlg = new NoteDialog())
            {
                dlg.Note = item.Note;
                if (this.ShowDialog(dlg) == System.Windows.Forms.DialogResult.OK)
                {
                    item.Note = dlg.Note;
                }
            }
        }

        public virtual bool IsNoteShapeSelected()
        {
            // Matches ShowNote(): true only when the selected item is a note data item.
            return this.Diagram.SelectedItem is INoteShapeItem;
        }

        #endregion

        #region Allignment

        public void AlignLeft()
        {
            // Each alignment passes its edge name as the parameter of the Telerik Align command on
            // this editor.
            DiagramCommands.Align.Execute("Left", this.Diagram);
        }

        public void AlignRight()
        {
            DiagramCommands.Align.Execute("Right", this.Diagram);
        }

        public void AlignCenter()
        {
            DiagramCommands.Align.Execute("Center", this.Diagram);
        }

        public void AlignTop()
        {
            DiagramCommands.Align.Execute("Top", this.Diagram);
        }

        public void AlignBottom()
        {
            DiagramCommands.Align.Execute("Bottom", this.Diagram);
        }

        public void AlignMiddle()
        {
            DiagramCommands.Align.Execute("Middle", this.Diagram);
        }

        #endregion

        #region Order

        public void BringToFront()
        {
            // The z-order commands act on the editor's current selection.
            DiagramCommands.BringToFront.Execute(null, this.Diagram);
        }

        public void BringForward()
        {
            DiagramCommands.BringForward.Execute(null, this.Diagram);
        }

        public void SendToBack()
        {
            DiagramCommands.SendToBack.Execute(null, this.Diagram);
        }

        public void SendBackwards()
        {
            DiagramCommands.SendBackward.Execute(null, this.Diagram);
        }


        #endregion

        #region groups

        public void Group()
        {
            // Group and Ungroup run the Telerik commands on the current selection. CanGroup and
            // CanUngroup guard them.
            DiagramCommands.Group.Execute(null, this.Diagram);
        }

        public void Ungroup()
        {
            DiagramCommands.Ungroup.Execute(null, this.Diagram);
        }

        public bool CanGroup
        {
            get
            {
                // At least two selected items are needed to group.
                if (this.Diagram.SelectedItems.Count() <= 1)
                    return false;

                // When some group is selected, grouping is refused if the selection count equals
                // the number of items in all groups. For example, one selected group holding A and
                // B with both selected gives 2 == 2, so the result is false.
                if (this.Diagram.Groups.Count(c => c.IsSelected) > 0)
                {
                    var items = this.Diagram.Groups.SelectMany(item => item.Items);
                    if (items.Count() == this.Diagram.SelectedItems.Count())
                        return false;
                }
                return true;
            }
        }

        public bool CanUngroup
        {
            // Ungroup is available as soon as any group is selected.
            get { return this.Diagram.Groups.Any(c => c.IsSelected); }
        }

        #endregion

        #region rotation

        public void RotateCounter()
        {
            // Adds 90 to each selected shape's RotationAngle, so 30 becomes 120. RotateClockwise
            // subtracts 90 instead.
            this.GetSelectedShapes().ForEach(c => c.RotationAngle += 90);
        }

        public void RotateClockwise()
        {
            this.GetSelectedShapes().ForEach(c => c.RotationAngle -= 90);
        }

        public void NudgeUp()
        {
            // The parameter string gives a direction and an amount separated by a semicolon, for
            // the Telerik Nudge command.
            DiagramCommands.Nudge.Execute("Up;Small", this.Diagram);
        }

        public void NudgeDown()
        {
            DiagramCommands.Nudge.Execute("Down;Small", this.Diagram);
        }

        public void NudgeRight()
        {
            DiagramCommands.Nudge.Execute("Right;Small", this.Diagram);
        }

        public void NudgeLeft()
        {
            DiagramCommands.Nudge.Execute("Left;1", this.Diagram);
        }

        #endregion

        #region PanelShowIn
        /// <summary>
        /// Marks pen mode. It is set by PenToolEnabled, cleared by ResetTools and read by
        /// IsPathToolEnabled. Pen and path share the same PathTool.
        /// </summary>
        bool isPenEnabled;
        public virtual bool IsPenEnabled
        {
            get { return isPenEnabled; }
            set
            {
                isPenEnabled = value;
                this.RaisePropertyChanged("IsPenEnabled");
            }
        }

        public virtual void PenToolEnabled()
        {
            // After ResetTools the active tool is the pointer, so the type check passes and
            // PathTool is activated in pen mode. With no active tool, nothing happens and pen mode
            // stays off.
            this.ResetTools();
            if (this.Tools.ActiveTool != null && this.Tools.ActiveTool.GetType() != typeof(PathTool))
            {
                this.Tools.ActivateTool("PathTool");
                this.IsPenEnabled = true;
            }
        }

        public virtual bool IsPenToolEnabled()
        {
            // Reads the editor's MouseTool enum rather than the ToolService, and returns true
            // unless PathTool is the active mouse tool.
            return this.Diagram.ActiveTool != Telerik.Windows.Diagrams.Core.MouseTool.PathTool;
        }

        public virtual void PencilToolEnabled()
        {
            this.ResetTools();
            if (this.Tools.ActiveTool != null && this.Tools.ActiveTool.GetType() != typeof(PencilTool))
                this.Tools.ActivateTool("PencilTool");
        }

        public virtual bool IsPencilToolEnabled()
        {
            // True while some tool other than PencilTool is active. With no active tool, the
            // result is false.
            return this.Tools.ActiveTool != null && this.Tools.ActiveTool.GetType() != typeof(PencilTool);
        }

        public virtual void PathToolEnabled()
        {
            this.ResetTools();
            if (this.Tools.ActiveTool != null && this.Tools.ActiveTool.GetType() != typeof(PathTool))
                this.Tools.ActivateTool("PathTool");
        }

        public virtual bool IsPathToolEnabled()
        {
            // Also false while pen mode is on, so the path button shows as unavailable when
            // PathTool was started from the pen command.
            return this.Tools.ActiveTool != null && this.Tools.ActiveTool.GetType() != typeof(PathTool) && this.IsPenEnabled == false;
        }

        public virtual void ConnectorToolEnabled()
        {
            this.ResetTools();
            // Activates "Connection Tool" by name, following the same reset-then-activate pattern
            // as the other tools.
            if (this.Tools.ActiveTool != null && this.Tools.ActiveTool.GetType() != typeof(ConnectionTool))
                this.Tools.ActivateTool("Connection Tool");
        }

        public virtual bool IsConnectorToolEnabled()
        {
            return this.Tools.ActiveTool != null && this.Tools.ActiveTool.GetType() != typeof(ConnectionTool);
        }


        /// <summary>
        /// The snap, ruler, grid and gallery flags live on DiagramData. Getters return false
        /// without a record, and setters expect one to exist.
        /// </summary>
        public bool IsSnapItemsEnabled
        {
            get
            {
                if(this.DiagramData == null)
                    return false;

                return this.DiagramData.IsSnapItemEnabled;
            }
            set
            {
                this.DiagramData.IsSnapItemEnabled = value;
                this.RaisePropertyChanged("IsSnapItemsEnabled");
            }
        }

        public bool IsSnapGridEnabled
        {
            get
            {
                if (this.DiagramData == null)
                    return false;

                return this.DiagramData.IsSnapGridEnabled;
            }
            set
            {
                this.DiagramData.IsSnapGridEnabled = value;
                this.RaisePropertyChanged("IsSnapGridEnabled");
            }
        }

        public bool IsVerticalRulerEnabled
        {
            get { return this.DiagramData == null ? false : this.DiagramData.VerticalRuler; }
            set 
            { 
                this.DiagramData.VerticalRuler = value;
                this.RaisePropertyChanged("IsVerticalRulerEnabled");
            }
        }

        public bool IsHorizontalRulerEnabled
        {
            get { return this.DiagramData == null ? false : this.DiagramData.HorizontalRuler; }
            set
            {
                this.DiagramData.HorizontalRuler = value;
                this.RaisePropertyChanged("IsHorizontalRulerEnabled");
            }
        }

        public bool IsGridEnabled
        {
            get
            {
                if (this.DiagramData == null)
                    return false;

                return this.DiagramData.IsGridEnabled;
            }
            set
            {
                this.DiagramData.IsGridEnabled = value;
                this.RaisePropertyChanged("IsGridEnabled");
            }
        }

        /// <summary>
        /// Starts at 20 × 20 and is pushed to the editor's BackgroundGrid only when the value
        /// actually changes.
        /// </summary>
        private Size cellSize = new Size(20, 20);
        public Size CellSize
        {
            get { return this.cellSize; }
            set
            {
                if (this.cellSize != value)
                {
                    this.cellSize = value;
                    // Sets the attached cell size on the editor, which needs the editor to exist.
                    BackgroundGrid.SetCellSize(this.Diagram, this.cellSize);
                }
            }
        }

        public double CellHeight
        {
            // Without a record the height reads as 20, matching the default cell size.
            get { return this.DiagramData == null ? 20 : this.DiagramData.GridCellHeight; }
            set
            {
                double a = value;
                // Values below 1 are stored as 1, so 0.4 gives a height of 1, while 25 is stored
                // as 25. The cell size is then rebuilt using the current CellWidth.
                if (value >= 1)
                    this.DiagramData.GridCellHeight = value;
                else
                {
                    this.DiagramData.GridCellHeight = 1;
                    a = this.DiagramData.GridCellHeight;
                }
                this.CellSize = new Size(this.CellWidth, a);
            }
        }

        public double CellWidth
        {
            // Without a record the width reads as 20.
            get { return this.DiagramData == null ? 20 : this.DiagramData.GridCellWidth; }
            set
            {
                // Zero or negative widths are ignored entirely and change nothing. Values between
                // 0 and 1 become 1, so 0.5 gives 1, and 30 is kept as 30.
                if (value > 0)
                {
                    double a = value;
                    if (a >= 1)
                        this.DiagramData.GridCellWidth = a;
                    else
                    {
                        this.DiagramData.GridCellWidth = 1;
                        a = this.DiagramData.GridCellWidth;
                    }
                    this.CellSize = new Size(a, this.CellHeight);
                }
            }
        }


        /// <summary>
        /// Only stored and announced through property change notification. Nothing here passes it
        /// to the editor.
        /// </summary>
        private Color gridLineColor = Colors.LightGray;
        public Color GridLineColor
        {
            get { return gridLineColor; }
            set
            {
                gridLineColor = value;
                this.RaisePropertyChanged("GridLineColor");
            }
        }

        private Color pageBackgroundColor = Colors.White;
        public Color PageBackgroundColor
        {
            get { return pageBackgroundColor; }
            set
            {
                // The editor's Background gets a new solid brush. The getter returns the stored
                // color, not a value read back from the editor.
                this.Diagram.Background = new SolidColorBrush(value);
                pageBackgroundColor = value;
                this.RaisePropertyChanged("PageBackgroundColor");
            }
        }

        public bool IsGalleryEnabled
        {
            get
            {
                if (this.DiagramData == null)
                    return false;

                return this.DiagramData.IsGalleryEnabled;
            }
            set
            {
                this.DiagramData.IsGalleryEnabled = value;
                this.RaisePropertyChanged("IsGalleryEnabled");
            }
        }

        public bool IsZoomEnabled()
        {
            return this.Diagram.IsZoomEnabled;
        }

        public void ZoomIn()
        {
            // Zooms in or out in steps of 0.05 through the editor's ZoomIn and ZoomOut.
            this.Diagram.ZoomIn(0.05, null, true);
        }

        public void ZoomOut()
        {
            this.Diagram.ZoomOut(0.05, null, true);
        }

        public void PanToolEnabled()
        {
            this.ResetTools();
            // Switches to "Panning Tool" after returning to the pointer tool.
            if (this.Tools.ActiveTool != null && this.Tools.ActiveTool.GetType() != typeof(PanningTool))
                this.Tools.ActivateTool("Panning Tool");
        }

        public bool IsPanToolEnabled()
        {
            return this.Tools.ActiveTool != null && this.Tools.ActiveTool.GetType() != typeof(PanningTool);
        }


        RectangleSelectionTool SelectionTool
        {
            get
            {
                return this.Tools.ToolList.OfType<RectangleSelectionTool>().FirstOrDefault();
            }
        }

        public virtual void SelectionToolEnabled()
        {
            // Selecting is the pointer tool, so returning to the pointer is all that is needed.
            this.ResetTools();
        }

        public virtual bool IsSelectionToolEnabled()
        {
            // True while a tool other than the pointer is active.
            return this.Tools.ActiveTool != null && this.Tools.ActiveTool.GetType() != typeof(PointerTool);
        }

        DiagramTextTool TextTool
        {
            get
            {
                return this.Tools.ToolList.OfType<DiagramTextTool>().FirstOrDefault();
            }
        }

        public virtual void TextToolEnabled()
        {
            this.ResetTools();
            if (this.TextTool != null)
            {
                // Activates by the name "DiagramTextTool" and then calls the tool's own
                // ActivateTool, as the image tool does.
                this.Tools.ActivateTool("DiagramTextTool");
                this.TextTool.ActivateTool();
            }
        }

        public virtual bool IsTextToolEnabled()
        {
            // True while the text tool is not active. It expects the text tool to be present in
            // the tool list.
            return !this.TextTool.IsActive;
        }


        IDiagramScreenShotTool ScreenShotTool
        {
            get
            {
                // Looked up by interface, so the tool returned by an overridden GetScreenShotTool
                // is still found.
                return this.Tools.ToolList.OfType<IDiagramScreenShotTool>().FirstOrDefault();
            }
        }

        public virtual bool IsScreenShotEnabled
        {
            get
            {
                // False when no screenshot tool was registered, and also while it is active.
                return this.ScreenShotTool != null && !this.ScreenShotTool.IsActive;
            }
        }

        public virtual void ScreenShotToolEnabled()
        {
            this.ResetTools();
            if (this.ScreenShotTool != null)
            {
                // Activated by the name "DiagramScreenShotTool". Without the tool, only the reset
                // to the pointer happens.
                this.Tools.ActivateTool("DiagramScreenShotTool");
            }
        }

        public virtual void ScreentShotToolDisabled()
        {
            // Turning the screenshot tool off only returns to the pointer tool.
            this.ResetTools();
        }

        protected virtual IDiagramScreenShotTool GetScreenShotTool()
        {
            // Override point used by RegisterControlServices. Returning null leaves the screenshot
            // tool out.
            return new DiagramScreenShotTool();
        }

        public void SameSize()
        {
            // When shapes are selected directly, the first RadDiagramShape sets the size for all
            // of them, itself included. For example, selections of 120 × 60, 80 × 40 and 200 × 100
            // all become 120 × 60.
            if (this.Diagram.SelectedItems.OfType<IShape>().Count() > 0)
            {
                RadDiagramShape firstShape = this.Diagram.SelectedItems.OfType<RadDiagramShape>().FirstOrDefault();
                this.Diagram.SelectedItems.OfType<RadDiagramShape>().ForEach(c => c.Width = firstShape.Width);
                this.Diagram.SelectedItems.OfType<RadDiagramShape>().ForEach(c => c.Height = firstShape.Height);
            }
            else
            {
                // For data-bound items, the first container that is a shape is the template, and
                // the following shapes copy its width and height.
                IShape firstShape = null;
                foreach (var item in this.Diagram.SelectedItems)
                {
                    var container = this.Diagram.ContainerGenerator.ContainerFromItem(item);
                    IShape shape = container as IShape;
                    if (shape != null)
                    {
                        if (firstShape == null)
                            firstShape = shape;
                        else
                        {
                            shape.Width = firstShape.Width;
                            shape.Height = firstShape.Height;
                        }
                    }
                }
            }
        }

        public void SameHeight()
        {
            if (this.Diagram.SelectedItems.OfType<IShape>().Count() > 0)
            {
                // Uses the same two paths as SameSize, but copies only the height of the first
                // shape.
                RadDiagramShape firstShape = this.Diagram.SelectedItems.OfType<RadDiagramShape>().FirstOrDefault();
                this.Diagram.SelectedItems.OfType<RadDiagramShape>().ForEach(c => c.Height = firstShape.Height);
            }
            else
            {
                IShape firstShape = null;
                foreach (var item in this.Diagram.SelectedItems)
                {
                    var container = this.Diagram.ContainerGenerator.ContainerFromItem(item);
                    IShape shape = container as IShape;
                    if (shape != null)
                    {
                        if (firstShape == null)
                            firstShape = shape;
                        else
                            shape.Height = firstShape.Height;
                    }
                }
            }
        }

        public void SameWidth()
        {
            if (this.Diagram.SelectedItems.OfType<IShape>().Count() > 0)
            {
                // Uses the same two paths as SameSize, but copies only the width of the first
                // shape.
                RadDiagramShape firstShape = this.Diagram.SelectedItems.OfType<RadDiagramShape>().FirstOrDefault();
                this.Diagram.SelectedItems.OfType<RadDiagramShape>().ForEach(c => c.Width = firstShape.Width);
            }
            else
            {
                IShape firstShape = null;
                foreach (var item in this.Diagram.SelectedItems)
                {
                    var container = this.Diagram.ContainerGenerator.ContainerFromItem(item);
                    IShape shape = container as IShape;
                    if (shape != null)
                    {
                        if (firstShape == null)
                            firstShape = shape;
                        else
                            shape.Width = firstShape.Width;
                    }
                }
            }
        }

        public virtual void ShowCustomizationForm()
        {
            // Nothing happens when no gallery service is registered with this view model.
            IGalleryService service = this.GetService<IGalleryService>();
            if (service != null)
            {
                service.ShowCustomizationForm();
            }
        }

        #endregion

        public bool IsBackgroundGradientEnabled()
        {
            // Gradients apply to selected items that derive from ShapeBase. This check and
            // SetShapeBackgroundGradient use the same test.
            return this.Diagram.SelectedItems.OfType<ShapeBase>().Count() > 0;
        }

        public virtual void SetShapeBackgroundGradient()
        {
            if (this.Diagram.SelectedItems.OfType<ShapeBase>().Count() > 0)
            {
                var frm = new ColorGradientForm();
                
                // With exactly one item selected, the dialog starts from a clone of its
                // background, so editing in the dialog does not change the shape before OK.
                if (this.Diagram.SelectedItems.Count() == 1)
                {
                    Brush brush = (this.Diagram.SelectedItem as ShapeBase).Background.Clone();
                    frm.GradientBrush = brush;
                }
                
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // On OK, the dialog's single brush instance becomes the background of every
                    // selected ShapeBase.
                    this.Diagram.SelectedItems.OfType<ShapeBase>().ForEach(c => c.Background = frm.GradientBrush);
                }
            }
        }


        public bool CanAddShapeBackgroundShape()
        {
            // True only when the single SelectedItem is a DiagramShape, the same test
            // SetShapeBackgroundImage uses.
            return this.Diagram.SelectedItem is DiagramShape;
        }

        /// <summary>
        /// Fills the selected shape with a picture chosen from a file, as the page background takes one.
        /// </summary>
        public virtual void SetShapeBackgroundImage()
        {
            if (this.Diagram.SelectedItem is DiagramShape shape)
            {
                var dialog = new System.Windows.Forms.OpenFileDialog();
                dialog.Filter = "JPEG Files|*.jpeg;*.jpg|PNG Files|*.png|GIF Files|*.gif";
                // Cancelling leaves the background unchanged. On OK, the chosen file is loaded
                // through a file Uri into an ImageBrush.
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    shape.Background = new ImageBrush(new BitmapImage(new Uri(dialog.FileName)));
                }
            }
        }
        
        public virtual bool IsDirty()
        {
            // Delegates to the editor. NeedSave adds the read-only check on top of this.
            return this.Diagram.IsDirty();
        }

        protected ILockingService ItemLockingService
        {
            get
            {
                // Returns the first ILockingService in the tool list, or null when
                // RegisterControlServices found no ToolService to add one to.
                if (!this.Tools.ToolList.OfType<ILockingService>().Any())
                    return null;

                return this.Tools.ToolList.OfType<ILockingService>().First();
            }
        }

        public bool IsUnlockedItemsSelected()
        {
            // Without a locking service, the answer is false instead of an exception.
            if (this.ItemLockingService == null)
                return false;

            return this.ItemLockingService.IsUnlockedItemsSelected();
        }

        public void UnlockSelectedItems()
        {
            // Unlike the Is…Selected checks, this expects the locking service to exist.
            this.ItemLockingService.UnlockSelectedItems();
        }

        public bool IsLockedItemsSelected()
        {
            if (this.ItemLockingService == null)
                return false;

            return this.ItemLockingService.IsLockedItemsSelected();
        }

        public void LockSelectedItems()
        {
            this.ItemLockingService.LockSelectedItems();
        }

        public void UnlockAllItems()
        {
            // Unlocks every lockable item in both Shapes and Items. Items found in both
            // collections are set twice, with the same result. No locking service is needed.
            this.Diagram.Shapes.OfType<ILockable>().ForEach(c=>c.IsLocked = false);
            this.Diagram.Items.OfType<ILockable>().ForEach(c => c.IsLocked = false);
        }

        public bool IsUnlockAllEnabled()
        {
            // Reports false without a locking service even if locked shapes exist. Only Shapes are
            // checked, not Items.
            if (this.ItemLockingService == null)
                return false;

            return this.Diagram.Shapes.OfType<ILockable>().Where(c => c.IsLocked).Count() > 0;
        }

        public void Handle(ShowShapeNoteEvent message)
        {
            // Every registered view model receives the event, so the sender check keeps it to this
            // instance's editor. A shape in the message takes priority over the data item.
            if (this.Diagram == message.Sender)
            {
                if (message.Shape != null)
                    this.ShowNote(message.Shape);
                else
                    this.ShowNote(message.Item);
            }
        }

        public void Handle(ShowShapeTextEvent message)
        {
            // Chooses between the IRtfShape and ITextShapeItem overloads of EditTextShape in the
            // same way.
            if (this.Diagram == message.Sender)
            {
                if (message.Shape != null)
                    this.EditTextShape(message.Shape);
                else
                    this.EditTextShape(message.Item);
            }
        }

        public void Handle(ShowShapeLinkEvent message)
        {
            // Opens the URL dialog for either the link shape or the link data item carried by the
            // message.
            if (this.Diagram == message.Sender)
            {
                if (message.Shape != null)
                    this.ShowUrl(message.Shape);
                else
                    this.ShowUrl(message.Item);
            }
        }

        public virtual void Disposable()
        {
            // Pairs with the registration in both constructors, so after this call the instance no
            // longer receives the show-note, text and link events.
            EventPublisher.UnregisterListener(this);
        }
    }
}
