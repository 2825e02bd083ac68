// Stand-in for Microsoft.WindowsCE.Forms (.NET Compact Framework), which no registry serves: the device's soft input panel, a component that is never shown here since the keyboard is the desktop's.
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
    }
}
