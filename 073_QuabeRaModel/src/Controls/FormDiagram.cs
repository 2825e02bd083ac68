/*
 * Extends the Telerik RadDiagram so that data items get FormShape containers and the control
 * raises its own events when it loads and when an editor add is requested. On Loaded it raises
 * DiagramLoaded first and then collapses the elements inside the item information adorner's
 * canvas. The IFormDiagram members are explicit interface implementations that forward to the base
 * members of the same name, so callers holding only the interface drive the same diagram state as
 * direct callers. Event accessors pass handlers straight to the base events, so adding and
 * removing through either route affects one handler list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Controls.Diagrams.Primitives;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Model.Interfaces;
using QuabeRa.Model.Visuals;
using Control = System.Windows.Controls.Control;

namespace QuabeRa.Model.Controls
{
    public class FormDiagram : RadDiagram, IFormDiagram
    {
        /// <summary>
        /// The sender is the diagram that raised the event, and the args carry the model the editor
        /// is for.
        /// </summary>
        public delegate void AddEditorHandler(object myObject, EditorEventArgs args);

        /// <summary>
        /// Raised only from AddEditorClicked, and the null-conditional invoke makes it a no-op when
        /// nothing is subscribed.
        /// </summary>
        public event AddEditorHandler OnEditorAddClicked;
        /// <summary>
        /// Raised on every Loaded, and WPF can raise Loaded again when the control is re-attached
        /// to the visual tree, so handlers may run more than once.
        /// </summary>
        public event EventHandler DiagramLoaded;

        public FormDiagram()
        {
            this.ShowSettingsPane = true;
            this.Loaded         += FormDiagram_Loaded;

            // The theme is applied to this instance only, through StyleManager, rather than
            // application-wide.
            StyleManager.SetTheme(this, new MaterialTheme());
        }

        private void FormDiagram_Loaded(object sender, RoutedEventArgs e)
        {
            DiagramLoaded?.Invoke(this, EventArgs.Empty);

            // The adorner is found by walking the visual tree, which is populated once the
            // template is applied; if no adorner or canvas is found, nothing is hidden.
            var itemInformationAdorner = this.ChildrenOfType<ItemInformationAdorner>().FirstOrDefault();

            if (itemInformationAdorner != null)
            {
                var canvas = itemInformationAdorner.ChildrenOfType<Canvas>().FirstOrDefault();

                if (canvas != null)
                {
                    // Each direct FrameworkElement child of the adorner's canvas is collapsed;
                    // children that are not FrameworkElements are left as they are.
                    foreach (var grid in canvas.Children.OfType<FrameworkElement>())
                    {
                        grid.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if GraphSource holds something other than an
        /// IFormGraphSource, and yields null when GraphSource is null.
        /// </summary>
        public IFormGraphSource FormSource => (IFormGraphSource) GraphSource;

        public bool ShowSettingsPane { get; set; }

        /// <summary>
        /// Called for items that IsItemItsOwnShapeContainerOverride rejects, and each such item
        /// gets a fresh FormShape whatever its type.
        /// </summary>
        protected override IShape GetShapeContainerForItemOverride(object item)
        {
            return new FormShape();
        }

        /// <summary>
        /// Items that already derive from RadDiagramShapeBase are used directly as their own
        /// containers, so they are not wrapped in a FormShape.
        /// </summary>
        protected override bool IsItemItsOwnShapeContainerOverride(object item)
        {
            return item is RadDiagramShapeBase;
        }

        public void AddEditorClicked(IFormModel model)
        {
            var eventArgs = new EditorEventArgs(model);
            // Handlers receive this diagram as the sender and read the model from
            // EditorEventArgs.Model.
            OnEditorAddClicked?.Invoke(this, eventArgs);
        }

        public void ClearCommands()
        {
            // Clears every binding in this control's CommandBindings collection, so commands
            // routed to the control no longer find handlers there.
            this.CommandBindings.Clear();
        }

        public IEnumerable<IConnection> GetShapeConnections(IShape shape)
        {
            // Goes through the diagram's IGraph view to get the connections attached to the given
            // shape.
            return (this as IGraph).GetConnectionsForShape(shape);
        }

        #region IFormDiagram Members

        /// <summary>
        /// Each explicit event forwards its add and remove to the matching base event, so a handler
        /// removed through the interface detaches from the real event.
        /// </summary>
        event EventHandler<DiagramItemsChangedEventArgs> IFormDiagram.ItemsChanged
        {
            add { this.ItemsChanged += value; }
            remove { this.ItemsChanged -= value; }
        }

        event EventHandler<DiagramItemsChangingEventArgs> IFormDiagram.ItemsChanging
        {
            add { this.ItemsChanging += value; }
            remove { this.ItemsChanging -= value; }
        }

        event SelectionChangedEventHandler IFormDiagram.PreviewSelectionChanged
        {
            add { this.PreviewSelectionChanged += value; }
            remove { this.PreviewSelectionChanged -= value; }
        }

        event EventHandler<ManipulationRoutedEventArgs> IFormDiagram.ConnectionManipulationCompleted
        {
            add { this.ConnectionManipulationCompleted += value; }
            remove { this.ConnectionManipulationCompleted -= value; }
        }

        event EventHandler<ManipulationRoutedEventArgs> IFormDiagram.ConnectionManipulationStarted
        {
            add { this.ConnectionManipulationStarted += value; }
            remove { this.ConnectionManipulationStarted -= value; }
        }

        event EventHandler<DragRoutedEventArgs> IFormDiagram.Drag
        {
            add { this.Drag += value; }
            remove { this.Drag -= value; }
        }

        object IFormDiagram.SelectedItem
        {
            get { return this.SelectedItem; }
            set { this.SelectedItem = value; }
        }

        IEnumerable<object> IFormDiagram.SelectedItems
        {
            // The base selection is exposed as IEnumerable<object>, which lets callers enumerate
            // it but not change it through this member.
            get { return this.SelectedItems; }
        }

        bool IFormDiagram.BringIntoView(object item, double zoomLevel, bool useAnimation)
        {
            return this.BringIntoView(item, zoomLevel, useAnimation);
        }

        void IFormDiagram.Load(string serializationValue)
        {
            this.Load(serializationValue);
        }

        void IFormDiagram.Layout(LayoutType type, object settings)
        {
            this.Layout(type, settings);
        }

        void IFormDiagram.LayoutAsync(LayoutType type, object settings)
        {
            this.LayoutAsync(type, settings);
        }

        IUndoRedoService IFormDiagram.UndoRedoService
        {
            get { return this.UndoRedoService; }
        }

        IContainerGenerator<RadDiagramItem> IFormDiagram.ContainerGenerator
        {
            get { return this.ContainerGenerator; }
        }

        void IFormDiagram.BringToFront(IEnumerable<IDiagramItem> items, bool isUndoable)
        {
            this.BringToFront(items, isUndoable);
        }

        string IFormDiagram.Save()
        {
            // The string returned here is the form that IFormDiagram.Load accepts to restore the
            // diagram.
            return this.Save();
        }

        void IFormDiagram.ZoomIn(double? factor, Point? targetPoint, bool useAnimation)
        {
            this.ZoomIn(factor, targetPoint, useAnimation);
        }

        void IFormDiagram.ZoomOut(double? factor, Point? targetPoint, bool useAnimation)
        {
            this.ZoomOut(factor, targetPoint, useAnimation);
        }

        #endregion
    }

    public class EditorEventArgs : EventArgs
    {
        /// <summary>
        /// Model is set only here, because its setter is private.
        /// </summary>
        public EditorEventArgs(IFormModel model)
        {
            this.Model = model;
        }


        public IFormModel Model { get; private set; }
    }
}
