// Stand-in for DevExpress, which no registry serves: a detail view item of the old API, described by its application-model node.
using System;

namespace DevExpress.ExpressApp.Editors
{
    public abstract class DetailViewItem : ViewItem
    {
        protected DetailViewItem(DictionaryNode info, Type objectType)
            : base(objectType, info?.GetAttribute("ID").Value)
        {
            Info = info;
        }

        protected DetailViewItem(Type objectType, string id)
            : base(objectType, id)
        {
        }

        public DictionaryNode Info { get; }
    }
}
