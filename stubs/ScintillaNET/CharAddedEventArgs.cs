// Stand-in for ScintillaNET, which no registry serves: the character the user typed.
using System;

namespace ScintillaNET
{
    public class CharAddedEventArgs : EventArgs
    {
        public CharAddedEventArgs(int ch)
        {
            Char = ch;
        }

        public int Char { get; }
    }
}
