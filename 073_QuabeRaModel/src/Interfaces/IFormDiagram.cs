/*
 * Abstracts the Telerik diagram control that draws forms. Callers can load, save, lay out, zoom
 * and select diagram items, and react to its item, selection, connection and drag events, without
 * referencing the concrete control. Save returns the diagram as a string, and Load takes such a
 * string back. IFormGraphSource describes the data behind the diagram: a list of forms and a set
 * of links, with add and remove calls for forms, editors and relationships, and Clear to empty it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using static QuabeRa.Model.Controls.FormDiagram;
using IConnection = Telerik.Windows.Diagrams.Core.IConnection;
using QuabeRa.Model.Models;

namespace QuabeRa.Model.Interfaces
{
    public interface IFormDiagram
    {
        event AddEditorHandler OnEditorAddClicked;
        event EventHandler<DiagramItemsChangedEventArgs> ItemsChanged;
        event EventHandler<DiagramItemsChangingEventArgs> ItemsChanging;
        event SelectionChangedEventHandler PreviewSelectionChanged;
        event EventHandler<ManipulationRoutedEventArgs> ConnectionManipulationCompleted;
        event EventHandler<ManipulationRoutedEventArgs> ConnectionManipulationStarted;
        event EventHandler<DragRoutedEventArgs> Drag;
        event EventHandler DiagramLoaded;
        Object SelectedItem { get; set; }

        IEnumerable<Object> SelectedItems { get; }
        DiagramItemCollection Items { get; }
        ConnectionCollection Connections { get; }
        /// <summary>
        /// With only the item given, the defaults are a zoom level of 1 and animation on.
        /// </summary>
        Boolean BringIntoView(object item, Double zoomLevel = 1, Boolean useAnimation = true);
        void Load(String serializationValue);
        /// <summary>
        /// Layout and LayoutAsync both default to the Sugiyama layout type with no settings object.
        /// </summary>
        void Layout(LayoutType type = LayoutType.Sugiyama, Object settings = null);
        void LayoutAsync(LayoutType type = LayoutType.Sugiyama, Object settings = null);
        IUndoRedoService UndoRedoService { get;  }
        IContainerGenerator<RadDiagramItem> ContainerGenerator { get;  }
        ShapeCollection Shapes { get;  }
        void BringToFront(IEnumerable<IDiagramItem> items, bool isUndoable = true);
        IServiceLocator ServiceLocator { get;  }
        IEnumerable<IConnection> GetShapeConnections(IShape shape);
        String Save();
        Boolean IsZoomEnabled { get; set; }
        /// <summary>
        /// The factor and the target point are optional, and null leaves both to the
        /// implementation; animation is on by default.
        /// </summary>
        void ZoomIn(Double? factor = null, Point? targetPoint = null, Boolean useAnimation = true);
        void ZoomOut(Double? factor = null, Point? targetPoint = null, Boolean useAnimation = true);
        IFormGraphSource FormSource { get; }
        Boolean ShowSettingsPane { get; set; }
    }
    public interface IFormGraphSource {
        void  Clear();
        IList<IForm> Forms { get;  }
        void AddForm(IFormModel model);
        void RemoveForm(IFormModel model);
        void RemoveEditor(IEditorModel model);
        void RemoveRelationship(LinkModel link);
        void AddRelationship(LinkModel link);
        IEnumerable<ILink> Links { get; }
    }
}
