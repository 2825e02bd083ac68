/*
 * Toolbox entry with a WPF Image and a factory returning an untyped shape object.
 */
using System.Windows.Controls;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IToolboxItem
    {
        object CreateShape();

        Image ToolImage { get; set; }
    }
}
