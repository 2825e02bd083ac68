// Stand-in for DevExpress, which no registry serves: the page categories of a ribbon.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCategoryCollection : Collection<RibbonPageCategory>
    {
        public RibbonPageCategory GetCategoryByName(string name)
        {
            foreach (var category in this)
                if (category.Name == name) return category;
            return null;
        }

        public RibbonPageCategory GetCategoryByText(string text)
        {
            foreach (var category in this)
                if (category.Text == text) return category;
            return null;
        }
    }
}
