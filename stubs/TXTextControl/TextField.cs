// Stand-in for TX Text Control, which no registry serves: a marked range of the document's text (an RTF field's
// result when the document is loaded). Setting its text replaces that range and moves the fields after it.
namespace TXTextControl
{
    public class TextField
    {
        private readonly TextControl owner;

        internal TextField(TextControl owner, int index, int length)
        {
            this.owner = owner;
            Index = index;
            Length = length;
        }

        internal int Index { get; set; }

        /// <summary>The first character's position, counted from 1.</summary>
        public int Start => Index + 1;

        public int Length { get; internal set; }

        public bool Editable { get; set; }

        public string Text
        {
            get { return owner.Text.Substring(Index, Length); }
            set { owner.ReplaceRange(Index, Length, value ?? string.Empty, false); }
        }
    }
}
