// Stand-in for Telerik UI for WPF, which no registry serves: small helpers of the diagram library.
using System.Collections.Generic;

namespace Telerik.Windows.Diagrams.Core
{
    public static class CommonExtensions
    {
        public static IList<T> Clone<T>(IList<T> items) => new List<T>(items);
    }
}
