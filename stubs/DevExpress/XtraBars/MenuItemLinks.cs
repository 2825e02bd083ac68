// Stand-in for DevExpress, which no registry serves: the items of a popup menu, kept in its link list.
namespace DevExpress.XtraBars
{
    public class MenuItemLinks
    {
        readonly LinksInfo links;

        internal MenuItemLinks(LinksInfo links)
        {
            this.links = links;
        }

        public void Add(BarItem item) => links.Add(new LinkPersistInfo(item));

        public void Add(BarItem item, bool beginGroup) => links.Add(new LinkPersistInfo(item, beginGroup));

        public void Clear() => links.Clear();
    }
}
