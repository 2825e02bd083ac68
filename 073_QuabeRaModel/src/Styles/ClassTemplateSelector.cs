using System.Windows;
using System.Windows.Controls;

namespace QuabeRa.Model.Styles
{
    /// <summary>
    /// Class Template Selector
    /// </summary>
    public class ClassTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Select Template method
        /// </summary>
        /// <param name="item">Item</param>
        /// <param name="container">Container</param>
        /// <returns>Data Template</returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The item is ignored, so every item gets ClassTemplate, which may be null.
            return this.ClassTemplate;
        }

        /// <summary>
        /// Gets or sets Class Template.
        /// </summary>
        public DataTemplate ClassTemplate { get; set; }
    }
}
