// Stand-in for Telerik UI for WPF, which no registry serves: finds the elements of a type in a control's visual tree.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public static class ChildrenOfTypeExtensions
    {
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);
                if (child is T match)
                    yield return match;
                foreach (T descendant in child.ChildrenOfType<T>())
                    yield return descendant;
            }
        }
    }
}
