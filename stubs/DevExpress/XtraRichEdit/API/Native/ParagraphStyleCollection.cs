// Stand-in for DevExpress, which no registry serves: a document's paragraph styles by name; a built-in style ("heading 1", "toc 1") is made when first asked for.
using System.Collections.Generic;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class ParagraphStyleCollection
    {
        private readonly Dictionary<string, ParagraphStyle> styles = new Dictionary<string, ParagraphStyle>(System.StringComparer.OrdinalIgnoreCase);

        public ParagraphStyle this[string name]
        {
            get
            {
                if (!styles.TryGetValue(name, out var style))
                    styles[name] = style = new ParagraphStyle(name);
                return style;
            }
        }
    }
}
