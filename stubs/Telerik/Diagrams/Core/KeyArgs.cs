// Stand-in for Telerik UI for WPF, which no registry serves: a key pressed on the diagram.
using System.Windows.Input;

namespace Telerik.Windows.Diagrams.Core
{
    public class KeyArgs
    {
        public KeyArgs(Key key)
        {
            Key = key;
        }

        public Key Key { get; }
    }
}
