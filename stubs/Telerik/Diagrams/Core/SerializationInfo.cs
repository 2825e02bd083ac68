// Stand-in for Telerik UI for WPF, which no registry serves: the saved values of a diagram item, by name (a missing name reads null).
using System.Collections.Generic;

namespace Telerik.Windows.Diagrams.Core
{
    public class SerializationInfo
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>The saved values of a diagram, read from the text of its Save (the item positions it holds).</summary>
        public static SerializationInfo CreateDiagramInfo(string serialization)
        {
            if (string.IsNullOrEmpty(serialization))
                return null;
            var info = new SerializationInfo();
            info["Diagram"] = serialization;
            return info;
        }

        public object this[string name]
        {
            get { return values.TryGetValue(name, out object value) ? value : null; }
            set { values[name] = value; }
        }
    }
}
