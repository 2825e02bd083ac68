// Stand-in for ScintillaNET, which no registry serves: the styles of an editor by number; each keeps what is set.
using System.Collections.Generic;
using System.Linq;

namespace ScintillaNET
{
    public class StyleCollection
    {
        readonly Dictionary<int, Style> styles = new Dictionary<int, Style>();

        internal StyleCollection(Scintilla owner)
        {
        }

        public Style this[int index]
        {
            get
            {
                if (!styles.TryGetValue(index, out var style)) styles[index] = style = new Style(index);
                return style;
            }
        }

        internal void Reset() => styles.Clear();

        internal void CopyDefaultToAll()
        {
            var source = this[Style.Default];
            foreach (var style in styles.Values.Where(s => s != source))
            {
                style.Font = source.Font;
                style.Size = source.Size;
                style.ForeColor = source.ForeColor;
                style.Bold = source.Bold;
            }
        }
    }
}
