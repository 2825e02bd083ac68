// Stand-in for DevExpress, which no registry serves: the style format conditions of a grid view.
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid
{
    public class StyleFormatConditionCollection : Collection<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions)
        {
            foreach (var c in conditions) Add(c);
        }
    }
}
