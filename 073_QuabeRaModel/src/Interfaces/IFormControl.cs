using QuabeRa.Core.Interfaces;

namespace QuabeRa.Model.Interfaces;

/// <summary>
/// A dialog that edits one form of a model.
/// </summary>
public interface IFormControl
{
    /// <summary>
    /// The form the dialog edits.
    /// </summary>
    IForm Form { get; }
}
