using System;
using System.Windows;
using System.Windows.Controls;
using QuabeRa.Model.Visuals;

namespace QuabeRa.Model.Styles
{
    /// <summary>
    /// The class that search for locator style.
    /// </summary>
    public class ShapeStyleSelector : StyleSelector
    {
        /// <summary>
        /// Gets or sets Style for form.
        /// </summary>
        public Style FormStyle { get; set; }

        /// <summary>
        /// Select Style
        /// </summary>
        /// <param name="item">Item</param>
        /// <param name="container">Data Object</param>
        /// <returns>Style</returns>
        public override Style SelectStyle(object item, DependencyObject container)
        {
            // The item is ignored, so every shape gets FormStyle, which may be null.
            return FormStyle;
        }
    }
}
