/*
 * Looks up a WPF Style by name, the same signature IMindmapControl declares.
 */
using System.Windows;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IStyleService
    {
        Style GetStyle(string styleName);
    }
}
