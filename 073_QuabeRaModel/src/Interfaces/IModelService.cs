using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Model.Interfaces;

/// <summary>
/// The model service interface.
/// </summary>
public interface IModelService : IDisposable
{
    /// <summary>
    /// The Diagram control.
    /// </summary>
    Control Control { get; }

    /// <summary>
    /// Set the toolbox items.
    /// </summary>
    UIElement Toolbox { set; }

    /// <summary>
    /// The model.
    /// </summary>
    string Model { get; }

    /// <summary>
    /// Load a model;
    /// </summary>
    /// <param name="model"></param>
    void Load(string model);

    /// <summary>
    /// Initialize the diagram setup.
    /// </summary>
    void InitializeDiagramSetup();

    /// <summary>
    /// Get a form shape.
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    IShape GetFormShape(string id);

    /// <summary>
    /// Add a form ot the diagram.
    /// </summary>
    /// <param name="form"></param>
    void AddForm(IForm form);

    /// <summary>
    /// Remove a form from the diagram.
    /// </summary>
    /// <param name="id"></param>
    void RemoveForm(string id);

    /// <summary>
    /// Select a form in the diagram.
    /// </summary>
    /// <param name="search"></param>
    void FindForm(string search);

    /// <summary>
    /// Collapse/Expand a form.
    /// </summary>
    void CollapseForm(IForm form);

    /// <summary>
    /// Remove a editor from the diagram.
    /// </summary>
    /// <param name="editor"></param>
    void RemoveEditor(IPropertyEditor editor);

    /// <summary>
    /// Enable OneToOne tool.
    /// </summary>
    void OneToOneToolEnable();

    /// <summary>
    /// Enable OneToMany tool.
    /// </summary>
    void OneToManyToolEnable();

    /// <summary>
    /// Enable ManyToMany tool.
    /// </summary>
    void ManyToManyEnable();

    /// <summary>
    /// Add a relationship to the diagram.
    /// </summary>
    /// <param name="relation"></param>
    void AddRelationship(IRelationship relation);

    /// <summary>
    /// Remove a relationship from the diagram.
    /// </summary>
    void RemoveRelationship();

    /// <summary>
    /// Indicates is zoom is enabled on service.
    /// </summary>
    /// <returns></returns>
    bool IsZoomEnabled();

    /// <summary>
    /// Zoom in action.
    /// </summary>
    void ZoomIn();

    /// <summary>
    /// Zoom out action.
    /// </summary>
    void ZoomOut();

    /// <summary>
    /// Enable connection tool.
    /// </summary>
    void ConnectorToolEnable();

    /// <summary>
    /// Enable select tool.
    /// </summary>
    void SelectionToolEnable();

    /// <summary>
    /// Reports whether the select tool is the active diagram tool.
    /// </summary>
    bool IsSelectionToolEnabled();

    /// <summary>
    /// Reset Toolbox.
    /// </summary>
    void ResetTools();

    /// <summary>
    /// Enable pan tool.
    /// </summary>
    void PanToolEnabled();

    /// <summary>
    /// Reports whether the pan tool is the active diagram tool.
    /// </summary>
    bool IsPanToolEnabled();

    /// <summary>
    /// Unselects all shapes on design.
    /// </summary>
    void UnselectAll();

    /// <summary>
    /// Re-runs layout of the diagram's shapes and connections.
    /// </summary>
    void RefreshLayout();

    /// <summary>
    /// Clear resources.
    /// </summary>
    void Cleanup();
}
