using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Model.Visuals;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Model.Interfaces;

/// <summary>
/// Provides access to ModelViewModel.
/// </summary>
public interface ISchemaViewModel : ILibraryForms, IModuleDetailViewModel, QuabeRa.Commands.Interfaces.IUpdateUI
{
    /// <summary>
    /// Name of the project the schema belongs to.
    /// </summary>
    string ProjectName { get; }

    /// <summary>
    /// Project model that holds the schema.
    /// </summary>
    IProjectModel Project { get; }

    /// <summary>
    /// Controls visibility of the New command.
    /// </summary>
    bool IsNewVisible { get; }

    void New();

    /// <summary>
    /// Controls visibility of the Open command.
    /// </summary>
    bool IsOpenVisible { get; }

    void Open();

    /// <summary>
    /// Whether the current selection may be deleted.
    /// </summary>
    bool CanDelete { get; }

    /// <summary>
    /// Guards RunJsonGenerator; callers check it before running.
    /// </summary>
    bool CanRunJsonGenerator();

    void RunJsonGenerator();

    #region View

    /// <summary>
    /// Model control to be diplayed on screen.
    /// </summary>
    System.Windows.Controls.Control Control { get; }

    /// <summary>
    /// DiagramToolbox user control.
    /// </summary>
    System.Windows.UIElement Toolbox { set; }

    /// <summary>
    /// Indicates if schema was changed.
    /// </summary>
    bool SchemaChanged { get; set; }

    /// <summary>
    /// Indicates if a module reboot is necessary.
    /// </summary>
    bool NeedReboot { get; set; }

    /// <summary>
    /// Shows a Windows Forms user control as a modal dialog and returns how it was closed.
    /// </summary>
    DialogResult ShowDialog(UserControl control);

    #endregion

    #region Integration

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

    #endregion

    #region Shapes

    /// <summary>
    /// Forms in the schema, which the diagram shapes represent.
    /// </summary>
    IList<IForm> Forms { get; }

    /// <summary>
    /// Creates a form from a shape dropped on the diagram and returns the new form.
    /// </summary>
    IForm AddForm(FormShape form);

    /// <summary>
    /// Remove selected form.
    /// </summary>
    void RemoveForm();

    /// <summary>
    /// Remove form from diagram and database.
    /// </summary>
    /// <param name="form"></param>
    void RemoveForm(IForm form);

    /// <summary>
    /// Get selected form shape.
    /// </summary>
    /// <returns></returns>
    IForm SelectedForm { get; set; }

    /// <summary>
    /// True when SelectedForm refers to a form.
    /// </summary>
    bool IsFormSelected { get; }

    /// <summary>
    /// Edit a form.
    /// </summary>
    void EditForm();

    /// <summary>
    /// Returns whether the form list detail is shown; the overload taking a bool sets it.
    /// </summary>
    bool ShowFormListDetail();

    void ShowFormListDetail(bool value);

    /// <summary>
    /// Selects the form matching the search text on the diagram.
    /// </summary>
    void FindForm(string value);

    /// <summary>
    /// Guards ShowFormOptions.
    /// </summary>
    bool HasFormOptions { get; }

    void ShowFormOptions();

    /// <summary>
    /// Checks that the name is free to use as a form's class name.
    /// </summary>
    bool IsClassNameAvailable(string formName);

    void ShowPropertyDefaultValues();

    /// <summary>
    /// True when SelectedEditor refers to an editor.
    /// </summary>
    bool IsEditorSelected { get; }

    IPropertyEditor SelectedEditor { get; set; }

    /// <summary>
    /// Edits the selected editor; the overload edits the given one.
    /// </summary>
    void EditEditor();

    void EditEditor(IPropertyEditor editor);

    /// <summary>
    /// Adds an editor to the selected form; the overload adds it to the given form.
    /// </summary>
    void AddEditor();

    void AddEditor(IForm form);

    /// <summary>
    /// Removes the selected editor; the overload removes the given one.
    /// </summary>
    void RemoveEditor();

    void RemoveEditor(IPropertyEditor editor);

    /// <summary>
    /// Guards ShowEditorRules.
    /// </summary>
    bool HasRules();

    void ShowEditorRules();

    void ShowEditorItems();

    /// <summary>
    /// Guards ShowEditorItems.
    /// </summary>
    bool HasItems();

    /// <summary>
    /// Guards ShowEditorOptions.
    /// </summary>
    bool HasEditorOptions { get; }

    void ShowEditorOptions();

    void ShowEditorToolTips();

    /// <summary>
    /// Guards ShowCalcExpression; true when the selected editor is a calculated field.
    /// </summary>
    bool IsCalcField();

    void ShowCalcExpression();

    #endregion

    #region Relationships

    /// <summary>
    /// Whether this schema variant supports relationships between forms.
    /// </summary>
    bool ImplementsRelationships { get; }

    IRelationship SelectedRelationship { get; set; }

    bool IsRelationshipSelected { get; }

    void EditRelationship();

    void EditRelationship(IRelationship relation);

    /// <summary>
    /// Adds a relationship between two forms by id and returns it; the type is passed as text.
    /// </summary>
    IRelationship AddRelationship(string parentId, string childId, string relationshipType);

    void RemoveRelationship(IRelationship relation);

    #endregion

    /// <summary>
    /// Relationships kept in sync with the diagram's connections.
    /// </summary>
    ISyncList<IRelationship> Relationships { get; }

    void RefreshLayout();

    bool IsZoomEnabled();

    void ZoomIn();

    void ZoomOut();

    /// <summary>
    /// Enable the pan too.
    /// </summary>
    void PanToolEnabled();

    bool IsPanToolEnabled();

    /// <summary>
    /// Enable the select tool.
    /// </summary>
    void SelectionToolEnable();

    bool IsSelectionToolEnabled();

    void ShowHyperlinks();

    void ShowBrowsers();

    void ShowBanners();

    void ShowTextCaptions();

    /// <summary>
    /// Opens a database session; the overload takes the object type the session serves.
    /// </summary>
    IDbSession GetSession();

    IDbSession GetSession(System.Type objectType);
}
