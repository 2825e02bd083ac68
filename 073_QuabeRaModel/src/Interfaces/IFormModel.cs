using System.ComponentModel;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Model.Interfaces;

/// <summary>
/// Form model.
/// </summary>
public interface IFormModel
{
    /// <summary>
    /// Form data.
    /// </summary>
    IForm Form { get; }

    /// <summary>
    /// The business object id assosiated with the model.
    /// It may be used to retrieve the Form from the schema.
    /// </summary>
    string BoId { get; set; }

    /// <summary>
    /// The form name.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// The form type.
    /// </summary>
    string FormType { get; }

    /// <summary>
    /// Position of the form's shape on the diagram, in WPF device-independent units.
    /// </summary>
    System.Windows.Point Position { get; set; }

    /// <summary>
    /// Whether the form's shape is shown collapsed on the diagram.
    /// </summary>
    bool IsCollapsed { get; set; }

    /// <summary>
    /// Add a Form to the Model.
    /// </summary>
    /// <param name="form"></param>
    void AddForm(IForm form);

    /// <summary>
    /// Editor currently selected within this form.
    /// </summary>
    IPropertyEditor SelectedEditor { get; set; }

    /// <summary>
    /// Declared here so bindings and listeners can observe the model through the interface alone.
    /// </summary>
    event PropertyChangedEventHandler PropertyChanged;
}
