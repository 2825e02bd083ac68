// Stand-in for ScintillaNET, which no registry serves: a text style: font, size, colour and weight; the style numbers the code names.
using System.Drawing;

namespace ScintillaNET
{
    public class Style
    {
        public const int Default = 32;
        public const int BraceLight = 34;
        public const int BraceBad = 35;

        internal Style(int index)
        {
            Index = index;
        }

        public int Index { get; }
        public string Font { get; set; }
        public int Size { get; set; }
        public Color ForeColor { get; set; }
        public bool Bold { get; set; }

        public static class Cpp
        {
            public const int Number = 4;
            public const int Word = 5;
            public const int String = 6;
            public const int Character = 7;
            public const int Operator = 10;
            public const int Word2 = 16;
        }
    }
}
