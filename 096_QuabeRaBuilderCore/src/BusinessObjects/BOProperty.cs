using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using QuabeRa.Builder.Core.Factory;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// One property of a designed business object: its name, caption, editor, list visibility,
    /// validation rules and, for combo and radio editors, its items.
    /// </summary>
    [ImageName("TigerProperty")]
    public class BOProperty : CalneMex
    {
        private string _PropertyName;
        private string _PropertyCaption;
        private string _PropertyDescription;
        private PropertyEditorFactory.Editors _PropertyEditor;
        private bool _DefaultProperty;
        private bool _ShowInList = true;
        private bool _VisibleInList = true;
        private bool _VisibleInListLookup = true;
        private bool _VisibleInDetail = true;
        private BO _BO;

        public BOProperty(Session session) : base(session) { }

        public string PropertyName
        {
            get { return _PropertyName; }
            set { SetPropertyValue("PropertyName", ref _PropertyName, value); }
        }

        public string PropertyCaption
        {
            get { return _PropertyCaption; }
            set { SetPropertyValue("PropertyCaption", ref _PropertyCaption, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string PropertyDescription
        {
            get { return _PropertyDescription; }
            set { SetPropertyValue("PropertyDescription", ref _PropertyDescription, value); }
        }

        public PropertyEditorFactory.Editors PropertyEditor
        {
            get { return _PropertyEditor; }
            set { SetPropertyValue("PropertyEditor", ref _PropertyEditor, value); }
        }

        /// <summary>
        /// Marks the property that represents the object in lookups and captions.
        /// </summary>
        public bool DefaultProperty
        {
            get { return _DefaultProperty; }
            set { SetPropertyValue("DefaultProperty", ref _DefaultProperty, value); }
        }

        public bool ShowInList
        {
            get { return _ShowInList; }
            set { SetPropertyValue("ShowInList", ref _ShowInList, value); }
        }

        public bool VisibleInList
        {
            get { return _VisibleInList; }
            set { SetPropertyValue("VisibleInList", ref _VisibleInList, value); }
        }

        public bool VisibleInListLookup
        {
            get { return _VisibleInListLookup; }
            set { SetPropertyValue("VisibleInListLookup", ref _VisibleInListLookup, value); }
        }

        public bool VisibleInDetail
        {
            get { return _VisibleInDetail; }
            set { SetPropertyValue("VisibleInDetail", ref _VisibleInDetail, value); }
        }

        [Association("BO-BOProperties")]
        public BO BO
        {
            get { return _BO; }
            set { SetPropertyValue("BO", ref _BO, value); }
        }

        [Association("BOProperty-Rules"), Aggregated]
        public XPCollection<PropertyRule> Rules
        {
            get { return GetCollection<PropertyRule>("Rules"); }
        }

        [Association("BOProperty-PropertyItems"), Aggregated]
        public XPCollection<BOPropertyItem> PropertyItems
        {
            get { return GetCollection<BOPropertyItem>("PropertyItems"); }
        }
    }
}
