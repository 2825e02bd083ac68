// Stand-in for DevExpress, which no registry serves: a view item that shows and edits one member of the current object.
using System;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Editors
{
    public abstract class PropertyEditor : DetailViewItem
    {
        protected PropertyEditor(Type objectType, DictionaryNode info)
            : base(info, objectType)
        {
            PropertyName = info?.GetAttribute("PropertyName").Value;
        }

        public string PropertyName { get; }

        public BoolList AllowEdit { get; } = new BoolList();
    }
}
