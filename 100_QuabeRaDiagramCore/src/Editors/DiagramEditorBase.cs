/*
 * Provides a Telerik RadDiagram base editor that adds a read-only lock, change detection by
 * hashing the saved diagram, clipboard paste with offsets and undo, and routing of shape commands.
 * Static class command bindings route paste, rich-text, note, link and image commands to static
 * handlers, which cast the sender back to the editor and call its instance methods. Paste flows
 * from PasteItems through PasteInternal, which deserializes clipboard text, into MergeItems, which
 * shifts the items, adds them in one undoable composite command and selects them. Text and note
 * requests are published through EventPublisher, and image edits raise a .NET event.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using QuabeRa.Core;
using QuabeRa.Diagram.Core.Commands;
using QuabeRa.Diagram.Core.Events;
using QuabeRa.Diagram.Core.Extensions;
using QuabeRa.Diagram.Core.Helper;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Utils.Events;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using ICommand = Telerik.Windows.Diagrams.Core.ICommand;

namespace QuabeRa.Diagram.Core.Editors
{
    /// <summary>
    /// Derived editors supply GetSelectedShape. The shared state is the read-only flag, the hash
    /// from the last snapshot and a counter that pushes repeated pastes further apart.
    /// </summary>
    public abstract class DiagramEditorBase : RadDiagram
    {
        /// <summary>
        /// Set only through ReadOnly or SetReadonly. The paste and image-adjust handlers check it
        /// before they act.
        /// </summary>
        private bool readOnly;
        /// <summary>
        /// Holds the truncated SHA-512 of the Save output at the last TakeSnapshot. IsDirty treats
        /// zero as meaning no snapshot has been taken yet.
        /// </summary>
        private int currentDiagramHash;

        public abstract IShape GetSelectedShape();

        public DiagramEditorBase()
            : base()
        {
            // Attaches the class-level command bindings for the editor types. This runs on each
            // construction.
            RegisterDiagramBaseCommands();

            // Takes the baseline hash, so a new editor reports IsDirty as false until its Save
            // output changes.
            TakeSnapshot();
        }


        #region Protected Members
        /// <summary>
        /// Casts without a check, so accessing this throws InvalidCastException when ServiceLocator
        /// is not an IGraphServiceLocator.
        /// </summary>
        protected IGraphServiceLocator Services
        {
            get
            {
                return (IGraphServiceLocator)ServiceLocator;
            }
        }

        /// <summary>
        /// Null when no GraphSource is set or when the source does not implement
        /// IObservableGraphSource.
        /// </summary>
        protected IObservableGraphSource ObservableGraphSource
        {
            get
            {
                return GraphSource as IObservableGraphSource;
            }
        }

        private ISelectionService<IDiagramItem> SelectionService
        {
            get { return Services.SelectionService; }
        }

        #endregion

        #region Public Members
        public DiagramSurface Surface
        {
            get
            {
                // Looks up the template part named ItemsHost. The result is null before the
                // template is applied or when that part is not a DiagramSurface.
                return GetTemplateChild("ItemsHost") as DiagramSurface;
            }
        }

        /// <summary>
        /// Only stores the flag. Unlike SetReadonly, it does not switch off any RadDiagram editing
        /// options.
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Sets the flag and turns off editing, resizing, rotation, connector handling and every
        /// clipboard and drop option. Nothing in this class turns them back on.
        /// </summary>
        public virtual void SetReadonly()
        {
            ReadOnly = true;
            IsEditable = false;
            IsResizingEnabled = false;
            IsConnectorsManipulationEnabled = false;
            IsRotationEnabled = false;
            AllowDelete = false;
            AllowCopy = false;
            AllowCut = false;
            AllowDrop = false;
            AllowPaste = false;
        }

        /// <summary>
        /// Hashes the Save text with SHA-512 and keeps only the first four bytes as an Int32 in
        /// machine byte order. For example, leading bytes 01 02 03 04 give 0x04030201 on a
        /// little-endian machine.
        /// </summary>
        protected int ComputeHash()
        {
            SHA512Managed sha = new SHA512Managed();

            using (MemoryStream stream = new MemoryStream())
            {
                string data = Save();
                StreamWriter writer = new StreamWriter(stream);
                writer.Write(data);
                // The writer buffers its output, so without Flush the stream would still be empty.
                // Every diagram would then hash the same.
                writer.Flush();
                // Rewinds the stream, because ComputeHash reads from the current position and
                // would otherwise see no data.
                stream.Position = 0;
                byte[] hash = sha.ComputeHash(stream);
                stream.Close();

                return BitConverter.ToInt32(hash, 0);
            }
        }

        /// <summary>
        /// Records the current state as the baseline that later IsDirty calls compare against.
        /// </summary>
        public void TakeSnapshot()
        {
            currentDiagramHash = ComputeHash();
        }

        /// <summary>
        /// Compares a fresh hash with the snapshot. Edits that are reversed, so the Save text
        /// matches the snapshot again, report clean.
        /// </summary>
        public bool IsDirty()
        {
            // Zero stands for no snapshot. The current state becomes the baseline and the diagram
            // is reported clean.
            if (currentDiagramHash == 0)
            {
                TakeSnapshot();
                return false;
            }

            return ComputeHash() != currentDiagramHash;
        }

        /// <summary>
        /// Override point read by OnCanCopyNoteCommandExecute.
        /// </summary>
        public virtual bool OnCanCopyItems()
        {
            return true;
        }

        public virtual bool OnCanPasteItems()
        {
            return true;
        }

        public virtual void PasteItems()
        {
            // Pasting needs a non-empty selection and text on the clipboard; otherwise it does
            // nothing.
            if (SelectedItems.Count() == 0 || !Clipboard.ContainsText())
                return;

            string pasteString = Clipboard.GetText();
            var itemsPasted = PasteInternal(pasteString);
            // Null means the text was empty or was not diagram data, and nothing was merged.
            if (itemsPasted == null)
                return;

            // A pasted shape whose ShapeId matches another shape on the diagram gets a new GUID. A
            // ShapeClonedEvent is then published, naming the existing shape first and the copy
            // second.
            foreach (var cShape in itemsPasted.OfType<DiagramShape>())
            {
                foreach (var shape in Shapes)
                {
                    if ((((DiagramShape)shape).ShapeId == cShape.ShapeId) && (shape != cShape))
                    {
                        cShape.ShapeId = Guid.NewGuid().ToString();
                        EventPublisher.SendEvent(new ShapeClonedEvent(this, shape, cShape));
                    }
                }
            }
        }

        /// <summary>
        /// Override point read by OnCanEditRichtextCommandExecute.
        /// </summary>
        protected virtual bool OnCanEditRichText()
        {
            return true;
        }

        public virtual void EditRichtext(IRtfShape shape)
        {
            // A null shape publishes nothing; otherwise a ShowShapeTextEvent carries the shape to
            // listeners.
            if (shape == null)
                return;

            EventPublisher.SendEvent(new ShowShapeTextEvent(this, shape));
        }

        /// <summary>
        /// Текст на чертеже 
        /// </summary>
        /// <param name="shape"></param>
        public virtual void EditRichtext(ITextShapeItem shape)
        {
            if (shape == null)
                return;

            EventPublisher.SendEvent(new ShowShapeTextEvent(this, shape));
        }

        protected virtual bool OnCanShowNote()
        {
            return true;
        }

        /// <summary>
        /// Both ShowNote overloads publish the same ShowShapeNoteEvent and differ only in the
        /// accepted shape interface.
        /// </summary>
        public void ShowNote(INoteShape shape)
        {
            if (shape == null)
                return;

            EventPublisher.SendEvent(new ShowShapeNoteEvent(this, shape));
        }

        public void ShowNote(INoteShapeItem shape)
        {
            if (shape == null)
                return;

            EventPublisher.SendEvent(new ShowShapeNoteEvent(this, shape));
        }

        protected virtual bool OnCanShowUrl()
        {
            return true;
        }

        /// <summary>
        /// Publishes a ShowShapeLinkEvent. The routed ShowUrl command does not use this method and
        /// navigates instead.
        /// </summary>
        public void ShowUrl(ILinkShape shape)
        {
            if (shape == null)
                return;

            EventPublisher.SendEvent(new ShowShapeLinkEvent(this, shape));
        }

        public void ShowUrl(ILinkShapeItem shape)
        {
            if (shape == null)
                return;

            EventPublisher.SendEvent(new ShowShapeLinkEvent(this, shape));
        }

        /// <summary>
        /// Shapes without a URL are ignored; the rest go through OpenWebUrl.
        /// </summary>
        public void NavigateToUrl(ILinkShape shape)
        {
            if (shape == null || string.IsNullOrEmpty(shape.Url))
                return;

            OpenWebUrl(shape.Url);
        }

        public void NavigateToUrl(ILinkShapeItem shape)
        {
            if (shape == null || string.IsNullOrEmpty(shape.Url))
                return;

            OpenWebUrl(shape.Url);
        }

        /// <summary>
        /// Starts only absolute http or https addresses. Relative text and other schemes, such as
        /// file or mailto, return without any action.
        /// </summary>
        private static void OpenWebUrl(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
                return;

            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
                return;

            // Passes the parsed AbsoluteUri rather than the raw text.
            Process.Start(uri.AbsoluteUri);
        }

        /// <summary>
        /// Returns null for empty text or for text the data transfer service does not recognize as
        /// diagram data. Otherwise it deserializes the items, merges them into this diagram and
        /// returns them.
        /// </summary>
        protected IEnumerable<IDiagramItem> PasteInternal(string pasteString)
        {
            if (string.IsNullOrEmpty(pasteString))
                return null;

            IGraphServiceLocator locator = this.ServiceLocator as IGraphServiceLocator;

            // A missing locator or transfer service is a setup error, so this throws rather than
            // returning null.
            if (locator == null)
                throw new InvalidOperationException("The service locator is null.");

            if (locator.DataTransferService == null)
                throw new InvalidOperationException("The DataTransferService is null, most probably because of a failed custom service registration.");

            SerializationInfo info = null;

            if (locator.DataTransferService.TryGetDiagramSerializationInfo(pasteString, out info))
            {
                SerializationInfo dInfo = SerializationInfo.CreateDiagramInfo(pasteString);
                if (dInfo == null)
                    return null;

                IEnumerable<IDiagramItem> items = this.Services.SerializationService.DeserializeItems(dInfo, true);
                // The origin id identifies the diagram the data was copied from. MergeItems
                // compares it with Metadata.Id to choose the offset rule.
                string originId = this.Services.SerializationService.GetMetadataId(dInfo);

                this.MergeItems(items, originId);

                return items;
            }

            return null;
        }

        /// <summary>
        /// Adds the items as one undoable "Paste Items" command, shifting top-level shapes, free
        /// connection ends and connection points by a single offset. It then selects the items and
        /// returns the same sequence.
        /// </summary>
        public IEnumerable<IDiagramItem> MergeItems(IEnumerable<IDiagramItem> items, string originId, bool usePosition = false, Point position = default, Size size = default)
        {
            // Finds the first expanded container among the selected shapes. Top-level pasted
            // shapes go into it unless an explicit position is used.
            IContainerShape selectedContainer = SelectionService.SelectedShapes.OfType<IContainerShape>().FirstOrDefault(c => !c.IsCollapsed);

            // Executing the command increments consequitivePasteCount and undoing it decrements
            // the counter. Each paste that stays applied therefore pushes the next same-diagram
            // paste one more snap step away.
            CompositeCommand cmd = new CompositeCommand("Paste Items", x => consequitivePasteCount++, x => consequitivePasteCount--);
            var dx = 0.0;
            var dy = 0.0;

            bool isSourceDiagram = this.Metadata.Id == originId;
            var bounds = items.GetEnclosingBounds(false, true);

            if (!usePosition)
            {
                // A same-diagram paste shifts by the snap step times the counter; for example,
                // SnapX 10 with a counter of 2 gives 20. A paste from another diagram moves the
                // top-left corner to SnapX; for example, bounds at 150 with SnapX 10 give -140.
                dx = isSourceDiagram ? SnapX * consequitivePasteCount : this.SnapX - bounds.TopLeft().X;
                dy = isSourceDiagram ? SnapY * consequitivePasteCount : this.SnapY - bounds.TopLeft().Y;
            }
            else
            {
                // Moves the top-left corner of the bounds to the position; for example, position.X
                // 300 and bounds.X 120 give dx 180. Bounds within 1e-6 of zero use the position
                // directly, which gives the same result.
                dx = Math.Abs(bounds.X) > 0.000001 ? position.X - bounds.X : position.X;
                dy = Math.Abs(bounds.Y) > 0.000001 ? position.Y - bounds.Y : position.Y;
                // A non-empty size overrides this with the position minus half the size. For
                // example, position.X 300 and width 80 give 260, which is added to each shape's
                // position like the other offsets.
                if (size.IsEmpty == false)
                {
                    dx = position.X - (size.Width / 2);
                    dy = position.Y - (size.Height / 2);
                }
            }

            foreach (IDiagramItem item in items)
            {
                IShape shape = item as IShape;
                if (shape != null)
                {
                    // The add command is queued before the move below. The shape object itself is
                    // captured, so the moved position is what gets added when the composite runs.
                    cmd.AddCommand(this.CreateUndoableAddCommand(shape));
                    // Only shapes with no parent container go into the selected container. Shapes
                    // already inside a pasted container stay there.
                    if (!usePosition && selectedContainer != null && shape.ParentContainer == null)
                    {
                        // The container receives the data item mapped to the shape, or the shape
                        // itself when no item is mapped.
                        object containerData = this.ContainerGenerator.ItemFromContainer(item) ?? shape;
                        cmd.AddCommand(DiagramEditorBase.CreateUndoableAddCommand(selectedContainer, containerData));
                    }

                    // Only top-level shapes are offset here. Shapes inside a container keep their
                    // position.
                    if (shape.ParentContainer == null)
                    {
                        shape.Position = shape.Position.Add(new Point(dx, dy));
                    }
                }
                else
                {
                    IConnection connection = item as IConnection;
                    if (connection != null)
                    {
                        // Only ends that are not attached to a shape are shifted. Attached ends
                        // are left unchanged here.
                        if (connection.Source == null)
                        {
                            connection.StartPoint = connection.StartPoint.Add(new Point(dx, dy));
                        }
                        if (connection.Target == null)
                        {
                            connection.EndPoint = connection.EndPoint.Add(new Point(dx, dy));
                        }

                        // Bezier connections shift their two control points at indexes 0 and 1.
                        // Other connection types shift every connection point.
                        if (connection.ConnectionType == ConnectionType.Bezier)
                        {
                            connection.ConnectionPoints[0] = connection.ConnectionPoints[0].Add(new Point(dx, dy));
                            connection.ConnectionPoints[1] = connection.ConnectionPoints[1].Add(new Point(dx, dy));
                        }

                        if (connection.ConnectionType != ConnectionType.Bezier && connection.ConnectionPoints.Any())
                        {
                            for (int i = 0; i < connection.ConnectionPoints.Count; i++)
                            {
                                connection.ConnectionPoints[i] = connection.ConnectionPoints[i].Add(new Point(dx, dy));
                            }
                        }

                        // Refreshes the connection after its points change and before it is
                        // queued.
                        connection.Update();

                        cmd.AddCommand(this.CreateUndoableAddCommand(connection));
                    }
                }
            }

            // The composite runs through the undo service only when something was queued, so an
            // empty paste adds no undo entry.
            if (cmd.Commands.Any())
            {
                this.Services.UndoRedoService.ExecuteCommand(cmd, null);
            }

            // For each distinct parent group, walks up to the outermost group, deselecting the
            // inner groups on the way, and selects the outermost one.
            foreach(var group in items.Select(i => i.ParentGroup).Distinct())
            {
                if (group != null)
                {
                    IGroup current = group;
                    while (current.ParentGroup != null)
                    {
                        current.IsSelected = false;
                        current = current.ParentGroup;
                    }

                    current.IsSelected = true;
                }
            }

            this.Services.SelectionService.SelectItems(items);

            return items;
        }

        /// <summary>
        /// Maps both shapes to their data items and asks the observable graph source to create a
        /// link between them.
        /// </summary>
        private ILink CreateConnectionInGraphSource(IShape source, IShape target)
        {
            var itemSource = this.ContainerGenerator.ItemFromContainer(source);
            var itemTarget = this.ContainerGenerator.ItemFromContainer(target);
            return this.ObservableGraphSource.CreateLink(itemSource, itemTarget);
        }

        private static ICommand CreateUndoableAddCommand(IContainerShape container, object item, Point? position = null)
        {
            // Execute adds the item to the container at the optional position, and undo removes
            // it.
            return new UndoableDelegateCommand("Container Add", x => container.AddItem(item, position), x => container.RemoveItem(item));
        }

        /// <summary>
        /// Without a GraphSource, the command adds the shape to the diagram and removes it
        /// directly. With an observable source, a node is created and mapped when none exists.
        /// Execute re-maps that node to this shape before AddNode, and undo removes the node. Any
        /// other GraphSource yields null.
        /// </summary>
        protected ICommand CreateUndoableAddCommand(IShape shape)
        {
            UndoableDelegateCommand result = null;

            if (this.GraphSource == null)
            {
                result = new UndoableDelegateCommand("Add Shape", c => this.AddShape(shape), c => this.RemoveShape(shape));
            }
            else if (this.ObservableGraphSource != null)
            {
                var node = this.ContainerGenerator.ItemFromContainer(shape);
                if (node == null)
                {
                    node = this.ObservableGraphSource.CreateNode(shape);
                    ((IContainerGeneratorInternal)this.ContainerGenerator).MapItemToContainer(node, shape);
                }

                result = new UndoableDelegateCommand("Add Shape", c =>
                {
                    ((IContainerGeneratorInternal)this.ContainerGenerator).MapItemToRecycledContainer(node, shape);
                    this.ObservableGraphSource.AddNode(node);
                }, c => this.ObservableGraphSource.RemoveNode(node));
            }

            return result;
        }

        /// <summary>
        /// Follows the shape version. With an observable source, a missing link is created between
        /// the connection's source and target shapes and mapped to this connection. Execute re-maps
        /// the link before AddLink, and undo removes it.
        /// </summary>
        protected ICommand CreateUndoableAddCommand(IConnection connection)
        {
            UndoableDelegateCommand result = null;

            if (this.GraphSource == null)
            {
                result = new UndoableDelegateCommand("Add Connection", c => this.AddConnection(connection), c => this.RemoveConnection(connection));
            }
            else if (this.ObservableGraphSource != null)
            {
                var link = this.ContainerGenerator.ItemFromContainer(connection) as ILink;
                if (link == null)
                {
                    link = CreateConnectionInGraphSource(connection.Source, connection.Target);
                    if (connection == null)
                    {
                        connection = ((IContainerGeneratorInternal)this.ContainerGenerator).GenerateContainer(link) as IConnection;
                    }
                    ((IContainerGeneratorInternal)this.ContainerGenerator).MapItemToContainer(link, connection);
                }

                result = new UndoableDelegateCommand("Add Connection", c =>
                {
                    ((IContainerGeneratorInternal)this.ContainerGenerator).MapItemToRecycledContainer(link, connection);
                    this.ObservableGraphSource.AddLink(link);
                }, c => this.ObservableGraphSource.RemoveLink(link));
            }

            return result;
        }

        /// <summary>
        /// Class bindings apply to every instance of the given type and its subclasses. The image
        /// binding is registered on GraphicEditor; the text, note, link and paste bindings are
        /// registered on DiagramEditorBase.
        /// </summary>
        protected static void RegisterDiagramBaseCommands()
        {
            //ImageShapeEvents
            CommandBinding adjustimageCommandBinding = new CommandBinding(ShapeRouteCommands.EditImageShape, OnAdjustImageCommandExecuted, OnCanAdjustImageCommandExecute);
            CommandManager.RegisterClassCommandBinding(typeof(GraphicEditor), adjustimageCommandBinding);

            //TextControl Event
            CommandBinding editTextCommandBinding = new CommandBinding(ShapeRouteCommands.EditTextShape, OnEditRichtextCommandExecuted, OnCanEditRichtextCommandExecute);
            CommandManager.RegisterClassCommandBinding(typeof(DiagramEditorBase), editTextCommandBinding);

            //NoteEvents
            CommandBinding noteCommandBinding = new CommandBinding(ShapeRouteCommands.ShowNote, OnShowNoteCommandExecuted, OnCanShowNoteCommandExecute);
            CommandManager.RegisterClassCommandBinding(typeof(DiagramEditorBase), noteCommandBinding);

            //LinkEvents
            CommandBinding linkCommandBinding = new CommandBinding(ShapeRouteCommands.ShowUrl, OnShowUrlCommandExecuted, OnCanShowUrlCommandExecute);
            CommandManager.RegisterClassCommandBinding(typeof(DiagramEditorBase), linkCommandBinding);

            CommandBinding pasteCommandBinding = new CommandBinding(DiagramCommands.Paste, OnPasteCommandExecuted, OnCanPasteCommandExecute);
            CommandManager.RegisterClassCommandBinding(typeof(DiagramEditorBase), pasteCommandBinding);
        }

        #endregion

        #region Event Handlers

        protected static void OnPasteCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            DiagramEditorBase editor = sender as DiagramEditorBase;
            // Pasting runs only on an editor that is not read-only.
            if (editor != null && !editor.ReadOnly)
            {
                editor.PasteItems();
            }
        }

        private static void OnCanPasteCommandExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (sender.GetType() != typeof(RadDiagram))
                return;
            DiagramEditorBase editor = sender as DiagramEditorBase;
            if (editor != null && !editor.ReadOnly && editor.SelectedItems.Count() > 0 && Clipboard.ContainsText())
                e.CanExecute = true;
            else
                e.CanExecute = false;
        }

        protected static void OnCanCopyNoteCommandExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            DiagramEditorBase editor = sender as DiagramEditorBase;
            // Returns the OnCanCopyItems hook. The sender is cast without a null check.
            e.CanExecute = editor.OnCanCopyItems();
        }

        protected static void OnCanShowNoteCommandExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            DiagramEditorBase editor = sender as DiagramEditorBase;
            e.CanExecute = editor.OnCanShowNote();
        }

        protected static void OnShowNoteCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var editor = sender as DiagramEditorBase;
            if (editor != null)
            {
                // Uses only the single SelectedItem, cast directly to INoteShape. A selection of
                // any other type does nothing.
                INoteShape shape = editor.SelectedItem as INoteShape;
                if (shape != null) editor.ShowNote(shape);
            }
        }

        protected static void OnCanShowUrlCommandExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var editor = sender as DiagramEditorBase;
            if (!editor.ReadOnly)
            {
                e.CanExecute = false;
                return;
            }
            e.CanExecute = editor.OnCanShowUrl();
        }

        protected static void OnShowUrlCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var editor = sender as DiagramEditorBase;
            if (editor != null)
            {
                // A selection that is not a link shape passes null, which NavigateToUrl ignores.
                ILinkShape shape = editor.SelectedItem as ILinkShape;
                editor.NavigateToUrl(shape);
            }
        }

        protected static void OnCanEditRichtextCommandExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var editor = sender as DiagramEditorBase;
            e.CanExecute = editor.OnCanEditRichText();
        }

        protected static void OnEditRichtextCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var editor = sender as DiagramEditorBase;

            if (editor != null)
            {
                // Maps the selected item to its container before the IRtfShape test.
                IRtfShape shape = editor.ContainerGenerator.ContainerFromItem(editor.SelectedItem) as IRtfShape;

                if (shape != null)
                    editor.EditRichtext(shape);
            }
        }

        private static void OnCanAdjustImageCommandExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if ((sender as DiagramEditorBase).ReadOnly)
            {
                e.CanExecute = false;
                return;
            }

            // The command is enabled whenever the editor is not read-only.
            e.CanExecute = true;
        }

        private static void OnAdjustImageCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var editor = sender as DiagramEditorBase;
            if (editor != null)
            {
                // Forwards the selection as an image shape, or as null, to AdjustImage, which
                // raises ImageShapeEditClickedEvent.
                editor.AdjustImage(editor.SelectedItem as IImageShape);
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Вызов метода показа графического редактора
        /// </summary>
        public event ImageShapeHandler ImageShapeEditClickedEvent;

        /// <summary>
        /// Отображение связанных примечаний
        /// </summary>
        public event NodeNoteClickHandler NoteClicked;

        /// <summary>
        /// Отображения связей с внешними источниками
        /// </summary>
        public event NodeUrlClickHandler UrlClicked;
        #endregion

        #region Delegates

        public delegate void ImageShapeHandler(object sender, ImageShapeEventArgs args);
        public delegate void NodeNoteClickHandler(object sender, ShapeNoteEventArgs e);
        public delegate void NodeUrlClickHandler(object sender, ShapeLinkEventArgs e);
        #endregion

        #region Invoke Events
        /// <summary>
        /// Метод отображения графической фигуры
        /// </summary>
        /// <param name="shape"></param>
        protected void RaiseImageEditEvent(IImageShape shape)
        {
            if (ImageShapeEditClickedEvent != null)
                ImageShapeEditClickedEvent(this, new ImageShapeEventArgs(shape));
        }

        /// <summary>
        /// Метод отображения примечаний
        /// </summary>
        /// <param name="node"></param>
        protected void RaiseNoteClicked(INoteShape node)
        {
            if (NoteClicked != null)
                NoteClicked(this, new ShapeNoteEventArgs(node));
        }

        /// <summary>
        /// Метод показа ссылки
        /// </summary>
        /// <param name="node"></param>
        protected void RaiseUrlClicked(ILinkShape node)
        {
            if (UrlClicked != null)
                UrlClicked(this, new ShapeLinkEventArgs(node));
        }

        /// <summary>
        /// Public entry that raises ImageShapeEditClickedEvent for the given shape, including null.
        /// </summary>
        public void AdjustImage(IImageShape shape)
        {
            RaiseImageEditEvent(shape);
        }

        #endregion

        /// <summary>
        /// Starts at 1, so even the first same-diagram paste is offset by one snap step. Only the
        /// paste composite command changes it.
        /// </summary>
        private int consequitivePasteCount = 1;
    }

    /// <summary>
    /// Carries the note shape for NoteClicked. The shape is fixed at construction.
    /// </summary>
    public class ShapeNoteEventArgs : EventArgs
    {
        private INoteShape node;

        public ShapeNoteEventArgs(INoteShape item)
        {
            node = item;
        }

        public INoteShape Node
        {
            get { return node; }
        }
    }

    /// <summary>
    /// Carries the link shape for UrlClicked. The shape is fixed at construction.
    /// </summary>
    public class ShapeLinkEventArgs : EventArgs
    {
        private ILinkShape node;

        public ShapeLinkEventArgs(ILinkShape item)
        {
            node = item;
        }

        public ILinkShape Node
        {
            get { return node; }
        }
    }

    /// <summary>
    /// Turns a bindable string property into rich text content through RichTextBoxExtension.SetRtf.
    /// </summary>
    public sealed class DiagramRichTextBox : RichTextBox
    {
        /// <summary>
        /// Registered under the name RichText, so bindings and styles refer to RichText rather than
        /// to the field name.
        /// </summary>
        public static readonly DependencyProperty RichTextContentProperty = DependencyProperty.Register("RichText", typeof(string), typeof(DiagramRichTextBox), new UIPropertyMetadata(OnTextChanged));

        public string RichText
        {
            get { return (string)GetValue(RichTextContentProperty); }
            set { SetValue(RichTextContentProperty, value); }
        }

        /// <summary>
        /// A null value is skipped, so clearing the property leaves the previous content on screen.
        /// </summary>
        private static void OnTextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if ((obj as DiagramRichTextBox) != null && (obj as DiagramRichTextBox).RichText != null)
                RichTextBoxExtension.SetRtf(((DiagramRichTextBox)obj), (obj as DiagramRichTextBox).RichText);
        }
    }
}
