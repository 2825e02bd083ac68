using System.Collections.Generic;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Model.Interfaces;

/// <summary>
/// Interface for Library forms.
/// </summary>
public interface ILibraryForms
{
    /// <summary>
    /// Adds a Form to the Library.
    /// </summary>
    /// <param name="form"></param>
    void AddLibraryForm(IForm form);

    /// <summary>
    /// Remove Library form
    /// </summary>
    /// <param name="form"></param>
    void RemoveLibraryForm(IForm form);

    /// <summary>
    /// Rename Library form.
    /// </summary>
    /// <param name="form"></param>
    void RenameLibraryForm(IForm form);

    /// <summary>
    /// Toolbox items are being sent in order to render Toolbox buttons.
    /// </summary>
    IList<IForm> LibraryItems { get; }
}
