// Stand-in for Telerik UI for WPF, which no registry serves: the diagram surface, an items control of shapes and connections:
// its data items (from its graph source) each shown by a shape container, its tools, undo history and events. It draws nothing
// and lays nothing out (no layout engine, zoom or saved-diagram format beyond the items' own values).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls
{
    public class RadDiagram : ItemsControl, IGraphInternal
    {
        private readonly Dictionary<object, RadDiagramItem> containers = new Dictionary<object, RadDiagramItem>();
        private readonly List<object> selectedItems = new List<object>();
        private readonly Services services;

        public RadDiagram()
        {
            services = new Services(this);
            services.Tools.ToolList.Add(new PointerTool());
            services.Tools.ToolList.Add(new PanningTool());
            services.Tools.ActivatePrimaryTool();
        }

        public IGraphSource GraphSource { get; set; }

        /// <summary>The data items the diagram shows.</summary>
        public new DiagramItemCollection Items { get; } = new DiagramItemCollection();

        public ShapeCollection Shapes { get; } = new ShapeCollection();

        public ConnectionCollection Connections { get; } = new ConnectionCollection();

        public object SelectedItem
        {
            get { return selectedItems.FirstOrDefault(); }
            set
            {
                selectedItems.Clear();
                if (value != null)
                    selectedItems.Add(value);
            }
        }

        public IEnumerable<object> SelectedItems => selectedItems;

        public bool IsZoomEnabled { get; set; } = true;

        public double Zoom { get; set; } = 1;

        public MouseTool ActiveTool { get; set; }

        public bool IsEditable { get; set; } = true;

        public bool IsResizingEnabled { get; set; } = true;

        public bool IsRotationEnabled { get; set; } = true;

        public bool IsConnectorsManipulationEnabled { get; set; } = true;

        public bool IsSnapToGridEnabled { get; set; } = true;

        public bool AllowCopy { get; set; } = true;

        public bool AllowCut { get; set; } = true;

        public bool AllowPaste { get; set; } = true;

        public bool AllowDelete { get; set; } = true;

        public int SnapX { get; set; } = 10;

        public int SnapY { get; set; } = 10;

        public StyleSelector ShapeStyleSelector { get; set; }

        /// <summary>The diagram's own saved values; its id tells whether pasted items came from it.</summary>
        public DiagramMetadata Metadata { get; } = new DiagramMetadata();

        public System.Collections.Generic.IList<IGroup> Groups { get; } = new System.Collections.Generic.List<IGroup>();

        /// <summary>The part of the diagram in view, in diagram units.</summary>
        public Rect Viewport => new Rect(0, 0, ActualWidth / Zoom, ActualHeight / Zoom);

        public IUndoRedoService UndoRedoService => services;

        public IContainerGenerator<RadDiagramItem> ContainerGenerator => services;

        public IServiceLocator ServiceLocator => services;

        public event EventHandler<DiagramItemsChangedEventArgs> ItemsChanged;

        public event EventHandler<DiagramItemsChangingEventArgs> ItemsChanging;

        public event SelectionChangedEventHandler PreviewSelectionChanged;

        public event EventHandler<ManipulationRoutedEventArgs> ConnectionManipulationCompleted;

        public event EventHandler<ManipulationRoutedEventArgs> ConnectionManipulationStarted;

        public event EventHandler<DragRoutedEventArgs> Drag;

        public event EventHandler<DragRoutedEventArgs> PreviewDrag;

        public event SelectionChangedEventHandler SelectionChanged;

        public event EventHandler<ShapeSerializationRoutedEventArgs> ShapeSerialized;

        public event EventHandler<ShapeSerializationRoutedEventArgs> ShapeDeserialized;

        public event EventHandler<AdditionalContentActivatedEventArgs> PreviewAdditionalContentActivated;

        public bool BringIntoView(object item, double zoomLevel = 1, bool useAnimation = true)
        {
            Zoom = zoomLevel;
            return item != null;
        }

        /// <summary>Writes the positions and values of the items' containers.</summary>
        public string Save()
        {
            return new XElement("RadDiagram", Items.Select(i => containers.TryGetValue(i, out RadDiagramItem c) ? c : null).Where(c => c != null)
                .Select(c => new XElement("Item", new XAttribute("Position", c.Position.ToInvariant())))).ToString();
        }

        public void Load(string serializationValue)
        {
            Items.Clear();
            Shapes.Clear();
            Connections.Clear();
            containers.Clear();
        }

        public IEnumerable<IConnection> GetIncomingConnectionsForShape(IShape shape) => Connections.Where(c => c.Target == shape).ToList();

        public IEnumerable<IConnection> GetOutgoingConnectionsForShape(IShape shape) => Connections.Where(c => c.Source == shape).ToList();

        /// <summary>The bounds of all shapes and connections.</summary>
        public Rect CalculateEnclosingBounds(bool includeInvisible = false, bool useActualBounds = false)
        {
            return Shapes.Cast<IDiagramItem>().Concat(Connections).GetEnclosingBounds(includeInvisible, useActualBounds);
        }

        /// <summary>Zooms so that all items are in view.</summary>
        public void AutoFit()
        {
            Rect bounds = CalculateEnclosingBounds();
            if (bounds.IsEmpty || bounds.Width == 0 || bounds.Height == 0 || ActualWidth == 0 || ActualHeight == 0)
                return;
            Zoom = Math.Min(ActualWidth / bounds.Width, ActualHeight / bounds.Height);
        }

        public void SendToBack(IEnumerable<IDiagramItem> items, bool isUndoable = true)
        {
            int bottom = Shapes.Select(s => s.ZIndex).DefaultIfEmpty(0).Min();
            foreach (IDiagramItem item in items)
                item.ZIndex = --bottom;
        }

        /// <summary>Removes the selected items.</summary>
        public void Cut()
        {
            if (!AllowCut)
                return;
            foreach (IShape shape in Shapes.Where(s => s.IsSelected).ToList())
                RemoveShape(shape);
            foreach (IConnection connection in Connections.Where(c => c.IsSelected).ToList())
                RemoveConnection(connection);
        }

        public void Undo() => services.Undo();

        public void Redo() => services.Redo();

        /// <summary>Writes a picture of the given part of the diagram as PNG (or with the given encoder).</summary>
        public void ExportToImage(System.IO.Stream stream, System.Windows.Media.Imaging.BitmapEncoder encoder = null, Rect? enclosingBounds = null, Size returnImageSize = default(Size), System.Windows.Media.Brush backgroundBrush = null, Thickness margin = default(Thickness), double dpi = 96)
        {
            Rect bounds = enclosingBounds ?? CalculateEnclosingBounds();
            if (bounds.IsEmpty)
                bounds = new Rect(0, 0, Math.Max(ActualWidth, 1), Math.Max(ActualHeight, 1));
            Size size = returnImageSize.IsEmpty || returnImageSize == default(Size) ? bounds.Size : returnImageSize;
            var bitmap = BitmapUtils.CreateWriteableBitmap(this, bounds, size, backgroundBrush, margin, dpi);
            encoder = encoder ?? new System.Windows.Media.Imaging.PngBitmapEncoder();
            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(bitmap));
            encoder.Save(stream);
        }

        public void Layout(LayoutType type = LayoutType.Sugiyama, object settings = null)
        {
        }

        public void LayoutAsync(LayoutType type = LayoutType.Sugiyama, object settings = null)
        {
            Layout(type, settings);
        }

        public void BringToFront(IEnumerable<IDiagramItem> items, bool isUndoable = true)
        {
            int top = Shapes.Select(s => s.ZIndex).DefaultIfEmpty(0).Max();
            foreach (IDiagramItem item in items)
                item.ZIndex = ++top;
        }

        public void ZoomIn(double? factor = null, Point? targetPoint = null, bool useAnimation = true)
        {
            if (IsZoomEnabled)
                Zoom += factor ?? 0.1;
        }

        public void ZoomOut(double? factor = null, Point? targetPoint = null, bool useAnimation = true)
        {
            if (IsZoomEnabled)
                Zoom -= factor ?? 0.1;
        }

        public IShape AddShape(IShape shape, Point? position = null, bool isUndoable = false)
        {
            if (position.HasValue)
                shape.Position = position.Value;
            if (shape is RadDiagramShapeBase shapeBase)
                shapeBase.Owner = this;
            Shapes.Add(shape);
            ItemsChanged?.Invoke(this, new DiagramItemsChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Add, new object[] { shape }, null));
            return shape;
        }

        public IConnection AddConnection(IConnection connection, bool isUndoable = false)
        {
            Connections.Add(connection);
            ItemsChanged?.Invoke(this, new DiagramItemsChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Add, new object[] { connection }, null));
            return connection;
        }

        public void RemoveShape(IShape shape, bool isUndoable = false)
        {
            foreach (IConnection connection in Connections.Where(c => c.Source == shape || c.Target == shape).ToList())
                RemoveConnection(connection, isUndoable);
            Shapes.Remove(shape);
            ItemsChanged?.Invoke(this, new DiagramItemsChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, null, new object[] { shape }));
        }

        public void RemoveConnection(IConnection connection, bool isUndoable = false)
        {
            Connections.Remove(connection);
            ItemsChanged?.Invoke(this, new DiagramItemsChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, null, new object[] { connection }));
        }

        protected virtual IShape GetShapeContainerForItemOverride(object item)
        {
            return new RadDiagramShape { Content = item };
        }

        protected virtual bool IsItemItsOwnShapeContainerOverride(object item)
        {
            return item is IShape;
        }

        protected virtual IConnection GetConnectionContainerForItemOverride(object item)
        {
            return new RadDiagramConnection { Content = item };
        }

        protected virtual void PrepareConnectionContainerForItemOverride(FrameworkElement container, object item)
        {
        }

        protected virtual bool IsItemItsOwnConnectionContainerOverride(object item)
        {
            return item is IConnection;
        }

        #region IGraphInternal

        IEnumerable<IShape> IGraph.Shapes => Shapes;

        IConnector IGraph.ActiveConnector => Shapes.SelectMany(s => s.Connectors).FirstOrDefault(c => c.IsActive);

        bool IGraph.IsMouseCaptured { get; set; }

        void IGraph.UpdateAdorners()
        {
        }

        IEnumerable<IConnection> IGraph.GetConnectionsForShape(IShape shape) => Connections.Where(c => c.Source == shape || c.Target == shape);

        ISegmentationService IGraphInternal.Segmentation => null;

        void IGraphInternal.UpdateRectSelection(Rect rect)
        {
            foreach (IShape shape in Shapes)
                shape.IsSelected = rect.Contains(shape.Bounds);
        }

        object IGraphInternal.GetItemFromContainer(IDiagramItem container) => services.ItemFromContainer(container);

        #endregion

        /// <summary>The diagram's containers, undo history and tools.</summary>
        private sealed class Services : IContainerGenerator<RadDiagramItem>, IUndoRedoService, IServiceLocator
        {
            private readonly RadDiagram diagram;
            private readonly Stack<ICommand> undoStack = new Stack<ICommand>();

            public Services(RadDiagram diagram)
            {
                this.diagram = diagram;
                registered[typeof(IDraggingService)] = new DraggingService(diagram);
            }

            public ToolService Tools { get; } = new ToolService();

            public RadDiagramItem ContainerFromItem(object item) => item != null && diagram.containers.TryGetValue(item, out RadDiagramItem container) ? container : null;

            public object ItemFromContainer(object container) => diagram.containers.FirstOrDefault(p => p.Value == container).Key;

            private readonly Stack<ICommand> redoStack = new Stack<ICommand>();

            public void ExecuteCommand(ICommand command, object state = null)
            {
                command.Execute(state);
                undoStack.Push(command);
                redoStack.Clear();
            }

            public void Clear()
            {
                undoStack.Clear();
                redoStack.Clear();
            }

            public bool CanUndo() => undoStack.Count > 0;

            public bool CanRedo() => redoStack.Count > 0;

            public void Undo()
            {
                if (!CanUndo())
                    return;
                ICommand command = undoStack.Pop();
                command.Undo();
                redoStack.Push(command);
            }

            public void Redo()
            {
                if (!CanRedo())
                    return;
                ICommand command = redoStack.Pop();
                command.Execute();
                undoStack.Push(command);
            }

            private readonly Dictionary<Type, object> registered = new Dictionary<Type, object>();

            public T GetService<T>() where T : class => registered.TryGetValue(typeof(T), out object service) ? (T)service : Tools as T;

            public void Register<T>(T service) where T : class => registered[typeof(T)] = service;
        }
    }
}
