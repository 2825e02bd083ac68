/*
 * Returns the shape geometry for a form type from the Path styles in FormShapes.xaml. It looks up
 * the enum name plus "Style" (Grid gives "GridStyle") and falls back to GridStyle when that key is
 * absent; the dictionary is reloaded on every call.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using QuabeRa.Core.Enums;

namespace QuabeRa.Model.Helper
{
    public class GalleryHelper
    {
        public static Geometry GetFormGeometry(FormObjectType form)
        {
            ResourceDictionary dict = new ResourceDictionary();
            dict.Source = new Uri("pack://application:,,,/QuabeRa.Model;component/ToolBox/FormShapes.xaml");
            var result = dict[form.ToString() + "Style"];
            if (result == null)
            {
                result = dict["GridStyle"];
            }
            return (result as Path).Data;
        }
    }
}
