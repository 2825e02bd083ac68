/*
 * Keeps a Telerik diagram of form shapes and relationship links in step with a schema view model,
 * matching diagram items to forms by the string of each form's key (BoId) and to relationships by
 * the string of each relationship's key (RelationshipId). The constructor builds the ModelControl
 * that owns the diagram, subscribes the diagram's events and registers with the EventPublisher;
 * Dispose undoes all three. Diagram edits flow back into the view model: a dropped form shape with
 * no BoId creates a form, a drawn connection creates a relationship, and removals are queued in
 * removeBoIds and removeRelationshipIds until Cleanup deletes whatever is still missing from the
 * diagram. The isClear flag makes OnItemsChanging ignore removals while InitializeDiagramSetup
 * rebuilds the diagram. Events published elsewhere (editor selected, double-clicked or added,
 * relationship selected) are acted on only when the form they name is on this diagram.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using QuabeRa.Data.Interfaces;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Events;
using QuabeRa.Core.Interfaces;
using QuabeRa.Model.Controls;
using QuabeRa.Model.Events;
using QuabeRa.Model.Interfaces;
using QuabeRa.Model.Models;
using QuabeRa.Model.Tools;
using QuabeRa.Model.Visuals;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using IConnection = Telerik.Windows.Diagrams.Core.IConnection;

namespace QuabeRa.Model.Services
{
    /// <summary>
    /// Acts as the diagram service and as a listener for four published events; the same instance
    /// is added to and removed from the EventPublisher.
    /// </summary>
    public class ModelService : IModelService,
        IDisposable,
        IEventListener<PropertyEditorSelectedEvent>,
        IEventListener<PropertyEditorDoubleClickedEvent>,
        IEventListener<AddNewEditorClickedEvent>,
        IEventListener<RelationshipSelectedEvent>
    {
        #region Fields
        /// <summary>
        /// Shape under the pointer when a connection drag started, set by
        /// OnConnectionManipulationStarted and read by OnConnectionManipulationCompleted to find
        /// the parent form.
        /// </summary>
        protected IShape ConnectionSource;
        /// <summary>
        /// True only while InitializeDiagramSetup runs, so the items it adds and lays out are not
        /// treated as user removals.
        /// </summary>
        protected bool isClear;
        /// <summary>
        /// Form that FindForm brought into view last; the next search starts just after it.
        /// </summary>
        private IFormModel lastFoundForm;

        /// <summary>
        /// Created once in the constructor; every diagram access below goes through it.
        /// </summary>
        private readonly ModelControl modelControl;
        #endregion

        #region Properties
        /// <summary>
        /// Read on each use from the control, so Diagram and Source always refer to the control's
        /// current diagram.
        /// </summary>
        protected IFormDiagram Diagram
        {
            get
            {
                return modelControl.Diagram;
            }
        }
        protected IFormGraphSource Source
        {
            get
            {
                return Diagram.FormSource;
            }
        }

        /// <summary>
        /// Keys of forms queued for deletion at the next Cleanup. A key leaves the queue when its
        /// form model is added back (OnItemsChanged) or is found on the diagram; Cleanup and
        /// Dispose empty it.
        /// </summary>
        protected List<string> removeBoIds = new List<string>();
        /// <summary>
        /// Keys of relationships queued for deletion, filled by RemoveFormModel and Cleanup and
        /// emptied by Cleanup and Dispose.
        /// </summary>
        protected List<string> removeRelationshipIds = new List<string>();
        #endregion

        #region Constructor
        /// <summary>
        /// The control must exist before InitializeDiagram, since Diagram is read from it; the
        /// listener is registered last, once the handlers are in place.
        /// </summary>
        public ModelService(ISchemaViewModel schemaViewModel)
        {
            ViewModel = schemaViewModel;
            modelControl = new ModelControl(schemaViewModel);

            InitializeDiagram(Diagram);

            EventPublisher.Instance.AddListener(this);
        }
        #endregion

        private ISchemaViewModel ViewModel { get; set; }

        public Control Control
        {
            get
            {
                return modelControl;
            }
        }
        public UIElement Toolbox
        {
            set
            {
                modelControl.Toolbox = value;
            }
        }

        /// <summary>
        /// Every handler subscribed here is unsubscribed in Dispose, so the two lists must be kept
        /// in step. The FormConnectionTool added to the tool list is what ConnectorToolEnable later
        /// activates by name.
        /// </summary>
        private void InitializeDiagram(IFormDiagram diagram)
        {
            Diagram.ItemsChanged += OnItemsChanged;
            Diagram.ItemsChanging += OnItemsChanging;
            Diagram.PreviewSelectionChanged += OnPreviewSelectionChanged;
            Diagram.ConnectionManipulationCompleted += OnConnectionManipulationCompleted;
            Diagram.ConnectionManipulationStarted += OnConnectionManipulationStarted;
            Diagram.Drag += Diagram_Drag;
            Diagram.OnEditorAddClicked += Diagram_OnEditorAddClicked;
            Diagram.DiagramLoaded += Diagram_Loaded;

            this.Tools.ToolList.Add(new FormConnectionTool());
        }
        /// <summary>
        /// Clears both the view model's selection and the diagram's after a load, so no stale item
        /// stays selected.
        /// </summary>
        private void Diagram_Loaded(object sender, EventArgs e)
        {
            UnselectAll();
        }

        /// <summary>
        /// The serialized diagram from Diagram.Save; Load takes this string back.
        /// </summary>
        public string Model
        {
            get
            {
                return Diagram.Save();
            }
        }

        /// <summary>
        /// Reuses the form model whose BoId equals the form's key; if none exists, a new collapsed
        /// model is added through Source, which raises ItemsChanged. The shape then gets ZIndex 0
        /// when a container for it exists.
        /// </summary>
        public virtual void AddForm(IForm form)
        {
            IFormModel model = Diagram.Items.OfType<IFormModel>().FirstOrDefault(c => c.BoId == form.GetKey().ToString());

            if (model == null)
            {
                model = new FormModel(form);
                model.IsCollapsed = true;
                Source.AddForm(model);
            }
            else
                model.AddForm(form);

            IShape shape = GetFormShape(model);

            if (shape != null)
                shape.ZIndex = 0;
        }
        /// <summary>
        /// Does nothing when no form model has this id. Removal through Source raises
        /// ItemsChanging, where the form's links are queued for deletion.
        /// </summary>
        public virtual void RemoveForm(string id)
        {
            IFormModel formModel = Diagram.Items.OfType<IFormModel>().FirstOrDefault(c => c.BoId == id);

            if (formModel != null)
            {
                Source.RemoveForm(formModel);
            }
        }
        /// <summary>
        /// Called from OnItemsChanging before a form model leaves the diagram. For each connection
        /// touching its shape the relationship key is queued in removeRelationshipIds and a "Remove
        /// link" step is added to the caller's composite command. Nothing happens, and the schema
        /// is not flagged, when the model has no shape container.
        /// </summary>
        private void RemoveFormModel(IFormModel formModel, CompositeCommand command)
        {
            if (Diagram.ContainerGenerator.ContainerFromItem(formModel) is IShape shape)
            {
                // ToList takes a snapshot because the queued commands remove links once the caller
                // runs them.
                foreach (IConnection connection in Diagram.GetShapeConnections(shape).ToList())
                {
                    LinkModel link = Diagram.ContainerGenerator.ItemFromContainer(connection) as LinkModel;
                    removeRelationshipIds.Add(link.RelationshipId);
                    command.AddCommand(new UndoableDelegateCommand(
                            "Remove link",
                            delegate (object o) { Source.RemoveRelationship(link); },
                            delegate (object o) { Source.RemoveRelationship(link); },
                            null)
                        );
                }
                ViewModel.SchemaChanged = true;
            }

        }

        /// <summary>
        /// Only forms whose Name contains the search text count; when no other form matches, the
        /// view and lastFoundForm stay unchanged.
        /// </summary>
        public void FindForm(string search)
        {
            List<IFormModel> models = Diagram.Items.OfType<IFormModel>().ToList();
            int start = models.IndexOf(lastFoundForm) + 1;
            // Rotates the list so the search wraps around. With models [A, B, C] and B found last,
            // start is 2 and the order is C, A, B; with no previous find IndexOf gives -1, so
            // start is 0 and the order is A, B, C.
            foreach (IFormModel model in models.Skip(start).Concat(models.Take(start)))
            {
                // The match is case-insensitive, the search starts after the form found last
                // time, and that form is skipped. If forms A, B and C all match, repeated calls
                // bring A, then B, then C, then A into view. Once a form is shown, the method
                // returns at once.
                if (model.Name.ToLower().Contains(search.ToLower()) && lastFoundForm != model)
                {
                    IDiagramItem shape = GetFormShape(model);
                    Diagram.BringIntoView(shape, 1, true);

                    lastFoundForm = model;

                    return;
                }
            }
        }

        /// <summary>
        /// The form must be on the diagram: GetFormModel returns null otherwise and this line
        /// throws.
        /// </summary>
        public void CollapseForm(IForm form)
        {
            GetFormModel(form.GetKey().ToString()).IsCollapsed = true;
        }

        /// <summary>
        /// Returns null when no form model has this id.
        /// </summary>
        public IShape GetFormShape(string id)
        {
            IFormModel formModel = GetFormModel(id);

            if (formModel != null)
            {
                return GetFormShape(formModel);
            }

            return null;
        }
        /// <summary>
        /// Finds the view model form whose key string equals the model's BoId, or null.
        /// </summary>
        protected IForm GetForm(IFormModel model)
        {
            return ViewModel.Forms.FirstOrDefault(c => c.GetKey().ToString() == model.BoId);
        }
        protected IFormModel GetFormModel(string id)
        {
            return Diagram.Items.OfType<IFormModel>().FirstOrDefault(c => c.BoId == id);
        }
        /// <summary>
        /// Maps the editor's form to the view model's instance by key string, or null.
        /// </summary>
        protected IForm GetForm(IPropertyEditor editor)
        {
            string id = editor.Form.GetKey().ToString();

            return ViewModel.Forms.FirstOrDefault(c => c.GetKey().ToString() == id);
        }
        /// <summary>
        /// The explicit cast throws if the item's container is not a shape.
        /// </summary>
        protected IShape GetFormShape(IFormModel model)
        {
            return (IShape)Diagram.ContainerGenerator.ContainerFromItem(model);
        }
        /// <summary>
        /// The explicit cast throws if the container's item is not a form model.
        /// </summary>
        protected IFormModel GetFormModel(IShape shape)
        {
            return (IFormModel)Diagram.ContainerGenerator.ItemFromContainer(shape);
        }
        protected IFormModel GetFormModel(IPropertyEditor editor)
        {
            string id = editor.Form.GetKey().ToString();

            return GetFormModel(id);
        }

        /// <summary>
        /// Removes through Source, which raises ItemsChanging, and flags the schema as changed.
        /// </summary>
        protected void RemoveItem(IFormModel model)
        {
            Source.RemoveForm(model);
            ViewModel.SchemaChanged = true;
        }

        /// <summary>
        /// Acts only on the diagram's single SelectedItem and returns when it is not a form model.
        /// The model is collapsed after the editor is added.
        /// </summary>
        public virtual void EditorAdd()
        {
            IFormModel formModel = Diagram.SelectedItem as IFormModel;

            if (formModel == null)
                return;

            IForm form = GetForm(formModel);

            ViewModel.AddEditor(form);

            formModel.IsCollapsed = true;
        }
        /// <summary>
        /// Assumes the editor's form is on the diagram; GetFormModel returns null otherwise and the
        /// next line throws.
        /// </summary>
        public virtual void EditorAdd(IPropertyEditor editor)
        {
            IFormModel formModel = GetFormModel(editor);

            formModel.AddForm(editor.Form);
        }
        /// <summary>
        /// A null editor, or one whose form is not on this diagram, is ignored. Otherwise the
        /// property is removed from its form, a FormPropertyRemovedEvent is published, the schema
        /// is flagged and the selected editor is cleared.
        /// </summary>
        public virtual void RemoveEditor(IPropertyEditor editor)
        {
            if (editor != null)
            {
                if (GetFormModel(editor) == null)
                {
                    return;
                }

                IForm form = editor.Form;
                form.Properties.Remove(editor, true);
                EventPublisher.SendEvent(new FormPropertyRemovedEvent(form, editor));
                ViewModel.SchemaChanged = true;
                ViewModel.SelectedEditor = null;
            }
        }

        /// <summary>
        /// The <see cref="RelationshipType" /> of the relationship.
        /// </summary>
        public RelationTypes RelationshipType { get; set; }

        /// <summary>
        /// Enables a one-to-one tool.
        /// </summary>
        public void OneToOneToolEnable()
        {
            // Each tool-enable method stores the type that AddRelationship gives the next link
            // drawn, then switches to the connection tool.
            RelationshipType = RelationTypes.OneToOne;

            ConnectorToolEnable();
        }
        /// <summary>
        /// Enables a one-to-many tool.
        /// </summary>
        public void OneToManyToolEnable()
        {
            RelationshipType = RelationTypes.OneToMany;

            ConnectorToolEnable();
        }
        /// <summary>
        /// Enables a many-to-many tool.
        /// </summary>
        public void ManyToManyEnable()
        {
            RelationshipType = RelationTypes.ManyToMany;

            ConnectorToolEnable();
        }

	    /// <summary>
	    /// Matches the model's RelationshipId against each relationship's key string; null when
	    /// none matches.
	    /// </summary>
	    protected IRelationship GetRelationship(IRelationshipModel model)
	    {
		    return ViewModel.Relationships.FirstOrDefault(c => c.GetKey().ToString() == model.RelationshipId);
	    }

	    /// <summary>
	    /// Asks the view model to create the relationship, passing the type as its enum name. On
	    /// success the new key is written into the link; when the view model returns null the link
	    /// is taken off the diagram, so no link is left without a relationship, and null is
	    /// returned.
	    /// </summary>
	    protected virtual IRelationship AddRelationship(LinkModel link, string parentId, string childId)
        {
		    IRelationship relationship = ViewModel.AddRelationship(parentId, childId, RelationshipType.ToString());

            if (relationship != null)
            {
                link.RelationshipId = relationship.GetKey().ToString();
            }
            else
            {
                Source.RemoveRelationship(link);
            }

            return relationship;
        }

	    /// <summary>
	    /// Draws a link for a relationship that already exists; does nothing when either form is
	    /// missing from the diagram.
	    /// </summary>
	    public void AddRelationship(IRelationship relation)
	    {
		    var source = Diagram.Items.OfType<IFormModel>().FirstOrDefault(c => c.BoId == relation.ParentForm.GetKey().ToString());
		    var target = Diagram.Items.OfType<IFormModel>().FirstOrDefault(c => c.BoId == relation.ChildForm.GetKey().ToString());

            if (source != null && target != null)
		    {
			    // Form models must derive from NodeViewModelBase, or this cast throws. The link
			    // takes the type and key stored with the relationship.
			    LinkModel link = AddRelationship((NodeViewModelBase)source, (NodeViewModelBase)target);
			    // Overrides the type the helper copied from RelationshipType with the one stored
			    // on the relationship.
			    link.RelationshipType = relation.RelationalType;
			    link.RelationshipId = relation.GetKey().ToString();
		    }
        }

	    /// <summary>
	    /// Works on the diagram's SelectedItem, which must be a link, and finds its relationship by
	    /// ObjectId. The link is removed, the relationship deleted and saved with
	    /// SaveChanges(true), then the schema is flagged.
	    /// </summary>
	    public void RemoveRelationship()
	    {
		    LinkModel link = Diagram.SelectedItem as LinkModel;
		    IRelationship relationship = ViewModel.Relationships.FirstOrDefault(c => c.ObjectId == link.RelationshipId);

		    Source.RemoveRelationship(link);
		    relationship.DeleteObject();
		    relationship.SaveChanges(true);

		    ViewModel.SchemaChanged = true;
        }

	    /// <summary>
	    /// Builds a link with the current RelationshipType and adds it through Source; callers set
	    /// RelationshipId afterwards.
	    /// </summary>
	    protected LinkModel AddRelationship(NodeViewModelBase source, NodeViewModelBase target)
	    {
		    LinkModel link = new LinkModel();
		    link.RelationshipType = RelationshipType;
		    link.Source = source;
		    link.Target = target;

		    Source.AddRelationship(link);

		    return link;
        }

        /// <summary>
        /// Determines whether zooming is enabled.
        /// </summary>
        public bool IsZoomEnabled()
        {
            // Returns false instead of throwing when no diagram exists.
            if (Diagram == null)
            {
                return false;
            }

            return Diagram.IsZoomEnabled;
        }

        /// <summary>
        /// Zooms in.
        /// </summary>
        public void ZoomIn()
        {
            // Zooms in steps of 0.05; ZoomOut uses the same step so the two cancel out.
            Diagram.ZoomIn(0.05, null, true);
        }

        /// <summary>
        /// Zooms out.
        /// </summary>
        public void ZoomOut()
        {
            Diagram.ZoomOut(0.05, null, true);
        }

        /// <summary>
        /// Enables the connector tool.
        /// </summary>
        public void ConnectorToolEnable()
        {
            // Switches only when some tool is already active. The name must match the name under
            // which the connection tool is registered in the tool service.
            if (Tools.ActiveTool != null)
            {
                this.Tools.ActivateTool("Connection Tool");
            }
        }

        /// <summary>
        /// Enables the selection tool.
        /// </summary>
        public void SelectionToolEnable()
        {
            // Returns to the pointer tool unless it is already the active tool.
            ResetTools();

            if (Tools.ActiveTool != null
                && Tools.ActiveTool.GetType() != typeof(PointerTool))
                this.Tools.ActivateTool("Pointer Tool");
        }

        /// <summary>
        /// Determines if the selection tool is enabled.
        /// </summary>
        public bool IsSelectionToolEnabled()
        {
            // Returns false when no tool service is available.
            if (Tools == null)
            {
                return false;
            }

            return Tools.ActiveTool.GetType() == typeof(PointerTool);
        }

        /// <summary>
        /// Reset the set tools
        /// </summary>
        public virtual void ResetTools()
        {

            // Virtual so subclasses can reset further state; switches to the pointer tool unless
            // it is already active.
            if (Tools.ActiveTool != null
                && Tools.ActiveTool.GetType() != typeof(PointerTool))
                this.Tools.ActivateTool("Pointer Tool");
        }

        /// <summary>
        /// Enables the pan tool.
        /// </summary>
        public void PanToolEnabled()
        {
            // Returns to the pointer tool first, then activates the panning tool if it is not
            // already active.
            ResetTools();
            if (Tools.ActiveTool != null
                && Tools.ActiveTool.GetType() != typeof(PanningTool))
                this.Tools.ActivateTool("Panning Tool");
        }

        /// <summary>
        /// Determines whether the pan tool is enabled.
        /// </summary>
        public bool IsPanToolEnabled()
        {
            if (Tools == null)
            {
                return false;
            }

            // Also false when no tool is active.
            return Tools.ActiveTool != null && Tools.ActiveTool.GetType() == typeof(PanningTool);
        }

        /// <summary>
        /// Fetched from the diagram's service locator on each use; null when the diagram is null or
        /// the service is not a ToolService.
        /// </summary>
        protected ToolService Tools
        {
            get
            {
                if (Diagram == null)
                {
                    return null;
                }

                return Diagram.ServiceLocator.GetService<IToolService>() as ToolService;
            }
        }

        /// <summary>
        /// Clears the view model's selected form, editor and relationship, then deselects every
        /// selected shape and connection on the diagram.
        /// </summary>
        public void UnselectAll()
        {
            ViewModel.SelectedForm = null;
            ViewModel.SelectedEditor = null;
            ViewModel.SelectedRelationship = null;

            GetSelectedShapes().ForEach(delegate (IShape c) { c.IsSelected = false; });
            GetSelectedConnections().ForEach(delegate (IConnection c) { c.IsSelected = false; });
        }

        private void UnselectEditors()
        {
            EventPublisher.SendEvent(new FormClearPropertySelectionEvent());
        }

        /// <summary>
        /// SelectedItems may hold connection containers or the view model items behind them; when
        /// it holds no connections directly, each selected item is mapped to its container and kept
        /// if that is a connection.
        /// </summary>
        protected List<IConnection> GetSelectedConnections()
        {
            var connections = new List<IConnection>();

            if (Diagram.SelectedItems.OfType<IConnection>().Count() > 0)
                Diagram.SelectedItems.OfType<IConnection>().ForEach((IConnection c) => { connections.Add(c); });
            else
            {
                foreach (var item in Diagram.SelectedItems)
                {
                    if (Diagram.ContainerGenerator.ContainerFromItem(item) is IConnection connection)
                    {
                        connections.Add(connection);
                    }
                }
            }

            return connections;
        }

        /// <summary>
        /// Same approach as GetSelectedConnections, applied to shapes.
        /// </summary>
        protected List<IShape> GetSelectedShapes()
        {
            List<IShape> shapes = new List<IShape>();

            if (Diagram.SelectedItems.OfType<IShape>().Count() > 0)
                Diagram.SelectedItems.OfType<IShape>().ForEach((IShape c) => { shapes.Add(c); });
            else
            {
                foreach (var item in Diagram.SelectedItems)
                {
                    if (Diagram.ContainerGenerator.ContainerFromItem(item) is IShape shape)
                    {
                        shapes.Add(shape);
                    }
                }
            }

            return shapes;
        }

        /// <summary>
        /// Auto-update is suppressed on each connection during the Sugiyama layout, turned back on,
        /// and then each connection is updated once so it is redrawn against the final shape
        /// positions. Each connection must be a RadDiagramConnection or the cast throws.
        /// </summary>
        public void RefreshLayout()
        {
            this.Diagram.Connections.ForEach(delegate (IConnection x)
            {
                RadDiagramConnection.SetIsAutoUpdateSuppressed((RadDiagramConnection)x, true);
            });
            this.Diagram.Layout(LayoutType.Sugiyama);
            this.Diagram.Connections.ForEach(delegate (IConnection x)
            {
                RadDiagramConnection.SetIsAutoUpdateSuppressed((RadDiagramConnection)x, false);
            });
            this.Diagram.Connections.ForEach(delegate (IConnection x)
            {
                x.Update(false);
            });
        }

        /// <summary>
        /// The form source is cleared first so the loaded items do not mix with the ones already
        /// shown.
        /// </summary>
        public void Load(string model)
        {
            Diagram.FormSource.Clear();
            Diagram.Load(model);
        }
        /// <summary>
        /// Rebuilds the diagram from the view model: one collapsed model per form, then one link
        /// per relationship carrying its stored type and key, then an asynchronous Sugiyama layout.
        /// </summary>
        public virtual void InitializeDiagramSetup()
        {
            isClear = true;

            foreach (IForm form in ViewModel.Forms)
            {
                FormModel model = new FormModel(form);
                Source.AddForm(model);
                model.IsCollapsed = true;
            }

            if (ViewModel.Relationships != null)
            {
                foreach (IRelationship relation in ViewModel.Relationships)
                {
                    IFormModel source = Diagram.Items.OfType<IFormModel>().FirstOrDefault(c => c.BoId == relation.ParentForm.GetKey().ToString());
                    IFormModel target = Diagram.Items.OfType<IFormModel>().FirstOrDefault(c => c.BoId == relation.ChildForm.GetKey().ToString());
                    LinkModel model = new LinkModel();
                    model.RelationshipType = relation.RelationalType;
                    model.RelationshipId = relation.GetKey().ToString();
                    // A relationship whose form has no model gets a null end here, since the cast
                    // of null succeeds.
                    model.Source = (NodeViewModelBase)source;
                    model.Target = (NodeViewModelBase)target;

                    Source.AddRelationship(model);
                }
            }

            Diagram.LayoutAsync(LayoutType.Sugiyama);

            // Reset as soon as LayoutAsync returns, which may be before the layout finishes.
            isClear = false;
        }

        /// <summary>
        /// Only Add actions matter. A form model with an empty BoId has no form yet, so the view
        /// model is asked to create one from its shape; a null result removes the model, while a
        /// form gets the shape's position, is attached and saved.
        /// </summary>
        private void OnItemsChanged(object sender, DiagramItemsChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (IFormModel newModel in e.NewItems.OfType<IFormModel>())
                {
                    if (string.IsNullOrEmpty(newModel.BoId))
                    {
                        FormShape shape = GetFormShape(newModel) as FormShape;
                        IForm form = ViewModel.AddForm(shape);

                        if (form == null)
                        {
                            Source.RemoveForm(newModel);
                        }
                        else
                        {
                            newModel.Position = shape.Position;
                            newModel.AddForm(form);
                            ViewModel.Save();
                        }
                    }

                    // A form put back on the diagram leaves the delete queue, so Cleanup will not
                    // delete it.
                    if (removeBoIds.Contains(newModel.BoId))
                    {
                        removeBoIds.Remove(newModel.BoId);
                    }
                }
            }
        }
        /// <summary>
        /// Skipped while InitializeDiagramSetup runs. Only the first removed item is checked; when
        /// it is a form model its link removals are gathered into one composite command, run, and
        /// the undo history is cleared.
        /// </summary>
        private void OnItemsChanging(object sender, DiagramItemsChangingEventArgs e)
        {
            if (isClear)
            {
                return;
            }

            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                if (e.OldItems.ElementAt(0).GetType().InheritsOrImplements(typeof(IFormModel)))
                {
                    IFormModel model = e.OldItems.ElementAt(0) as IFormModel;
                    CompositeCommand compositeCommand = new CompositeCommand("Remove Connections", null, null);

                    if (model != null)
                    {
                        RemoveFormModel(model, compositeCommand);

                        if (compositeCommand.Commands.Count() > 0)
                        {
                            Diagram.UndoRedoService.ExecuteCommand(compositeCommand, null);
                            Diagram.UndoRedoService.Clear();
                        }
                    }
                }

                // Any Remove action flags the schema, not only form removals.
                ViewModel.SchemaChanged = true;
            }
        }
        /// <summary>
        /// Finds the shape whose bounds contain the pointer. With none, the event is marked handled
        /// and ConnectionSource keeps its earlier value; otherwise the event is left unhandled and
        /// the shape is stored as the source.
        /// </summary>
        private void OnConnectionManipulationStarted(object sender, ManipulationRoutedEventArgs e)
        {
            IShape shapeOfMouseStarted = Diagram.Shapes.OfType<IShape>().FirstOrDefault(c => c.ActualBounds.Contains(e.CurrentPosition));

            if (shapeOfMouseStarted == null)
            {
                e.Handled = true;
                return;
            }

            e.Handled = false;

            ConnectionSource = shapeOfMouseStarted;
        }
        /// <summary>
        /// The shape under the pointer is the target and ConnectionSource is the parent. Both must
        /// map to form models and to view model forms, or nothing is created.
        /// </summary>
        protected void OnConnectionManipulationCompleted(object sender, ManipulationRoutedEventArgs e)
        {
            e.Handled = true;

            IShape shapeOfMouseStarted = Diagram.Shapes.OfType<IShape>().FirstOrDefault(c => c.ActualBounds.Contains(e.CurrentPosition));
            IFormModel targetModel = GetFormModel(shapeOfMouseStarted);
            IFormModel sourceModel = GetFormModel(ConnectionSource);

            if (targetModel != null && sourceModel != null)
            {
                IForm parentBo = ViewModel.Forms.FirstOrDefault(c => c.GetKey().ToString() == sourceModel.BoId);
                IForm targetBo = ViewModel.Forms.FirstOrDefault(c => c.GetKey().ToString() == targetModel.BoId);

                if (parentBo == null || targetBo == null)
                    return;

                var relationships = ViewModel.Relationships;
                // && binds tighter than ||, so this matches a relationship between the two forms
                // in either direction.
                bool exists = relationships.Any(c => c.ParentForm.GetKey().ToString() == parentBo.GetKey().ToString() && c.ChildForm.GetKey().ToString() == targetBo.GetKey().ToString() || c.ParentForm.GetKey().ToString() == targetBo.GetKey().ToString() && c.ChildForm.GetKey().ToString() == parentBo.GetKey().ToString());

                if (exists)
                {
                    // A link between the two models in either direction means the pair is already
                    // drawn and the drop is ignored.
                    bool exists2 = Source.Links.Any(c => c.Source == sourceModel && c.Target == targetModel || (c.Source == targetModel && c.Target == sourceModel));

                    if (!exists2)
                    {
                        // A stored relationship without a drawn link is removed and deleted, so
                        // the new one replaces it.
                        IRelationship revRelationship = relationships.FirstOrDefault(c => c.ParentForm.GetKey().ToString() == parentBo.GetKey().ToString() && c.ChildForm.GetKey().ToString() == targetBo.GetKey().ToString() || c.ParentForm.GetKey().ToString() == targetBo.GetKey().ToString() && c.ChildForm.GetKey().ToString() == parentBo.GetKey().ToString());
                        if (revRelationship != null)
                        {
                            ViewModel.RemoveRelationship(revRelationship);
                            revRelationship.DeleteObject();
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                // The link is added first; the second call removes it again if the view model
                // refuses the relationship.
                LinkModel link = AddRelationship((NodeViewModelBase)sourceModel, (NodeViewModelBase)targetModel);
                IRelationship relation = AddRelationship(link, parentBo.GetKey().ToString(), targetBo.GetKey().ToString());

                ViewModel.SchemaChanged = true;
                ViewModel.SelectedRelationship = relation;
                ViewModel.Save();
            }
        }

        /// <summary>
        /// Clears all selection first. For each added form model whose shape is not yet selected
        /// the shape is brought to the front and its form selected; for each added link its
        /// relationship is selected. Editors are cleared only when a matching form or relationship
        /// is found.
        /// </summary>
        protected virtual void OnPreviewSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            UnselectAll();

            if (e.AddedItems.Count > 0)
            {
                foreach (object item in e.AddedItems)
                {
                    var container = Diagram.ContainerGenerator.ContainerFromItem(item);

                    if (item is IFormModel)
                    {
                        if (!container.IsSelected)
                        {
                            List<IDiagramItem> itemsToBring = new List<IDiagramItem>();
                            itemsToBring.Add(container);

                            Diagram.BringToFront(itemsToBring, false);
                            IForm bo = GetForm(item as IFormModel);

                            if (bo != null)
                            {
                                UnselectEditors();
                                ViewModel.SelectedForm = bo;
                            }
                        }
                    }
                    else if (item is IRelationshipModel)
                    {
                        IRelationship relation = GetRelationship((IRelationshipModel)item);
                        if (relation != null)
                        {
                            UnselectEditors();
                            ViewModel.SelectedRelationship = relation;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Any drag on the diagram flags the schema, even when nothing moves.
        /// </summary>
        private void Diagram_Drag(object sender, DragRoutedEventArgs e)
        {
            ViewModel.SchemaChanged = true;
        }

        /// <summary>
        /// Adds an editor to the form behind the clicked model; ignored when no view model form
        /// matches.
        /// </summary>
        private void Diagram_OnEditorAddClicked(object myObject, EditorEventArgs args)
        {
            IForm form = GetForm(args.Model);
            if (form != null)
            {
                ViewModel.AddEditor(form);
            }
        }

        /// <summary>
        /// Checks if BO and relationships are not on the diagram.
        /// </summary>
        public void Cleanup()
        {
            // First pass: each form absent from the diagram is queued along with every
            // relationship touching it, and each present form leaves the queue.
            foreach (IForm bo in ViewModel.Forms)
            {
                bool formExists = Diagram.Items.OfType<IFormModel>().FirstOrDefault(c => c.BoId == bo.GetKey().ToString()) != null;
                if (!formExists)
                {
                    if (!removeBoIds.Contains(bo.GetKey().ToString()))
                        removeBoIds.Add(bo.GetKey().ToString());

                    if (ViewModel.Relationships != null)
                    {
                        foreach (IRelationship relation in ViewModel.Relationships)
                        {
                            if (relation.ParentForm.GetKey().ToString() == bo.GetKey().ToString() ||
                                relation.ChildForm.GetKey().ToString() == bo.GetKey().ToString())
                            {
                                removeRelationshipIds.Add(relation.GetKey().ToString());
                            }
                        }
                    }
                }
                else
                {
                    if (removeBoIds.Contains(bo.GetKey().ToString()))
                        removeBoIds.Remove(bo.GetKey().ToString());
                }
            }

            // Second pass: each relationship with no link on the diagram is queued; one with a
            // link leaves the queue.
            if (ViewModel.Relationships != null)
            {
                foreach (IRelationship relation in ViewModel.Relationships)
                {
                    bool relationExists = Diagram.Items.OfType<LinkModel>().FirstOrDefault(c => c.RelationshipId == relation.GetKey().ToString()) != null;

                    if (!relationExists)
                    {
                        removeRelationshipIds.Add(relation.GetKey().ToString());
                    }
                    else
                    {
                        if (removeRelationshipIds.Contains(relation.GetKey().ToString()))
                            removeRelationshipIds.Remove(relation.GetKey().ToString());
                    }
                }
            }

            // The schema is flagged whenever anything is queued, even if the checks below delete
            // nothing.
            if (removeBoIds.Count > 0 || removeRelationshipIds.Count > 0)
            {
                ViewModel.SchemaChanged = true;
            }

            // Each queued form is checked again and deleted only if it is still absent, by
            // removing it from Forms and calling DeleteObject.
            foreach (string id in removeBoIds)
            {
                if (!Diagram.Items.OfType<IFormModel>().Any(c => c.BoId == id))
                {
                    IForm bo = ViewModel.Forms.FirstOrDefault(c => c.GetKey().ToString() == id);

                    if (bo != null)
                    {
                        ViewModel.Forms.Remove(bo);
                        bo.DeleteObject();
                    }
                }
            }

            // Queued relationships are deleted only if no link on the diagram carries their key.
            foreach (string id in removeRelationshipIds)
            {
                if (!Diagram.Items.OfType<LinkModel>().Any(c => c.RelationshipId == id))
                {
                    IRelationship relation = ViewModel.Relationships.FirstOrDefault(c => c.GetKey().ToString() == id);
                    if (relation != null)
                    {
                        ViewModel.RemoveRelationship(relation);
                        relation.DeleteObject();
                    }
                }
            }

            // The queues are emptied and the undo history cleared, so an undo cannot restore
            // diagram items whose objects were just deleted.
            removeBoIds.Clear();
            removeRelationshipIds.Clear();

            Diagram.UndoRedoService.Clear();
        }

        /// <summary>
        /// Ignored when the editor is null or its form is not on this diagram. Otherwise clears all
        /// selection, deselects every form shape, clears the selected editor on every other form
        /// model and selects this editor in the view model.
        /// </summary>
        public void Handle(PropertyEditorSelectedEvent message)
        {
            var editor = message.Editor;
            if (editor == null)
                return;

            string id = editor.Form.GetKey().ToString();

            if (Diagram.Items.OfType<IFormModel>().Any(c => c.BoId == id))
            {
                UnselectAll();

                foreach (IFormModel model in Diagram.Items.OfType<IFormModel>())
                {
                    Diagram.ContainerGenerator.ContainerFromItem(model).IsSelected = false;

                    if (model.BoId != id && model.SelectedEditor != null)
                    {
                        model.SelectedEditor = null;
                    }
                }

                ViewModel.SelectedEditor = editor;
            }
        }
        /// <summary>
        /// Opens the editor for editing only when its form is on this diagram.
        /// </summary>
        public void Handle(PropertyEditorDoubleClickedEvent message)
        {
            var editor = message.Editor;
            if (editor == null)
                return;

            string id = editor.Form.GetKey().ToString();

            if (Diagram.Items.OfType<IFormModel>().Any(c => c.BoId == id))
            {             
                ViewModel.EditEditor(editor);
            }
        }

        /// <summary>
        /// Only the parent form is checked for being on this diagram before the relationship is
        /// selected and opened for editing.
        /// </summary>
        public void Handle(RelationshipSelectedEvent message)
        {
	        var relationship = message.Relationship;
	        if (relationship == null)
			    return;

		    string id = relationship.ParentForm.GetKey().ToString();

		    if (Diagram.Items.OfType<IFormModel>().Any(c => c.BoId == id))
		    {
			    ViewModel.SelectedRelationship = relationship;
			    ViewModel.EditRelationship();
		    }
	    }

        /// <summary>
        /// Ignored when the message has no form model or no model with its BoId is on this diagram;
        /// otherwise adds an editor to the matching form.
        /// </summary>
        public void Handle(AddNewEditorClickedEvent message)
        {
            IFormModel formModel = message.FormModel;

            if (formModel == null)
                return;

            if(Diagram.Items.OfType<IFormModel>().Any(c => c.BoId == formModel.BoId))
            {
                IForm form = GetForm(formModel);
                if (form != null)
                {
                    ViewModel.AddEditor(form);
                }
            }
        }

	    /// <summary>
	    /// Detaches the handlers added in InitializeDiagram, empties both delete queues and
	    /// unregisters from the EventPublisher; the queued deletions are dropped without running
	    /// Cleanup.
	    /// </summary>
	    public virtual void Dispose()
        {
            if (Diagram != null)
            {
                Diagram.ItemsChanged -= OnItemsChanged;
                Diagram.ItemsChanging -= OnItemsChanging;
                Diagram.PreviewSelectionChanged -= OnPreviewSelectionChanged;
                Diagram.ConnectionManipulationCompleted -= OnConnectionManipulationCompleted;
                Diagram.ConnectionManipulationStarted -= OnConnectionManipulationStarted;
                Diagram.Drag -= Diagram_Drag;
                Diagram.OnEditorAddClicked -= Diagram_OnEditorAddClicked;
                Diagram.DiagramLoaded -= Diagram_Loaded;
            }

            removeBoIds?.Clear();
            removeRelationshipIds?.Clear();

            EventPublisher.UnregisterListener(this);
        }
    }
}
