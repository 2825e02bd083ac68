/*
 * Looks up named WPF styles in the resource dictionary of the control passed at construction.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Services
{
    using Interfaces;

    public class StyleService : IStyleService
    {
        Control styleControl;

        public StyleService(Control control)
        {
            styleControl = control;
        }

        public Style GetStyle(string styleName)
        {
            // Gives null when the key is missing or the resource is not a Style.
            return styleControl.Resources[styleName] as Style;
        }
    }
}
