using System.Windows.Controls;

namespace QuabeRa.Model.Interfaces;

/// <summary>
/// Toolbox item interface.
/// </summary>
public interface IToolboxItem
{
    /// <summary>
    /// The Toolbox item caption.
    /// </summary>
    string Caption { get; set; }

    /// <summary>
    /// Method used by Toolbox to create a Shape.
    /// </summary>
    /// <returns></returns>
    object CreateShape();

    /// <summary>
    /// Gallery Image.
    /// </summary>
    Image ToolImage { get; set; }
}
