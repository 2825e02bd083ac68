// Stand-in for DevExpress, which no registry serves: the pages of a ribbon.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCollection : Collection<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages)
        {
            foreach (var page in pages) Add(page);
        }

        public RibbonPage GetPageByName(string name)
        {
            foreach (var page in this)
                if (page.Name == name) return page;
            return null;
        }
    }
}
