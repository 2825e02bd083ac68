using System.Collections.Generic;

namespace QuabeRa.Core.Interfaces
{
    /// <summary>
    /// The form of Remove that the model designers call on a form's Properties.
    /// </summary>
    public static class FormPropertiesExtensions
    {
        /// <summary>
        /// Takes the editor off the list; with deleteItem the editor object is deleted as well,
        /// which takes it off its form.
        /// </summary>
        public static bool Remove(this IList<IPropertyEditor> properties, IPropertyEditor editor, bool deleteItem)
        {
            bool removed = properties.Remove(editor);
            if (deleteItem)
            {
                editor.DeleteObject();
            }
            return removed;
        }
    }
}
