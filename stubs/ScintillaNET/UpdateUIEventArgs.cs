// Stand-in for ScintillaNET, which no registry serves: raised when the caret or the text has moved or changed.
using System;

namespace ScintillaNET
{
    public class UpdateUIEventArgs : EventArgs
    {
    }
}
