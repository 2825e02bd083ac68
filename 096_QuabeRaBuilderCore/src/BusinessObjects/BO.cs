using DevExpress.Xpo;
using DevExpress.Persistent.Base;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A business object designed in the builder: its name, captions and list settings, its
    /// properties and calculations, and the static contents shown on its forms. The generated
    /// class is named after BOName with the spaces removed.
    /// </summary>
    [ImageName("TigerBO")]
    public class BO : CalneMex
    {
        public enum ObjectTypes
        {
            Root,
            Child
        }

        public enum GridTypeButtons
        {
            Grid,
            Toogle
        }

        private string _BOName;
        private string _Caption;
        private string _Description;
        private string _NavigationCategory;
        private ObjectTypes _CustomObjectType;
        private GridTypeButtons _GridViewType;
        private bool _NewItemList = true;
        private bool _Reports;
        private bool _Clonable = true;
        private bool _ShowListAndDetail;
        private bool _ViewAll = true;
        private bool _AutoColumn;
        private bool _DashBoard;
        private Software _Software;

        public BO(Session session) : base(session) { }

        public string BOName
        {
            get { return _BOName; }
            set { SetPropertyValue("BOName", ref _BOName, value); }
        }

        public string Caption
        {
            get { return _Caption; }
            set { SetPropertyValue("Caption", ref _Caption, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return _Description; }
            set { SetPropertyValue("Description", ref _Description, value); }
        }

        public string NavigationCategory
        {
            get { return _NavigationCategory; }
            set { SetPropertyValue("NavigationCategory", ref _NavigationCategory, value); }
        }

        public ObjectTypes CustomObjectType
        {
            get { return _CustomObjectType; }
            set { SetPropertyValue("CustomObjectType", ref _CustomObjectType, value); }
        }

        public GridTypeButtons GridViewType
        {
            get { return _GridViewType; }
            set { SetPropertyValue("GridViewType", ref _GridViewType, value); }
        }

        /// <summary>
        /// False keeps the class out of the New menu.
        /// </summary>
        public bool NewItemList
        {
            get { return _NewItemList; }
            set { SetPropertyValue("NewItemList", ref _NewItemList, value); }
        }

        public bool Reports
        {
            get { return _Reports; }
            set { SetPropertyValue("Reports", ref _Reports, value); }
        }

        public bool Clonable
        {
            get { return _Clonable; }
            set { SetPropertyValue("Clonable", ref _Clonable, value); }
        }

        public bool ShowListAndDetail
        {
            get { return _ShowListAndDetail; }
            set { SetPropertyValue("ShowListAndDetail", ref _ShowListAndDetail, value); }
        }

        /// <summary>
        /// False limits the list to the records the current user owns.
        /// </summary>
        public bool ViewAll
        {
            get { return _ViewAll; }
            set { SetPropertyValue("ViewAll", ref _ViewAll, value); }
        }

        public bool AutoColumn
        {
            get { return _AutoColumn; }
            set { SetPropertyValue("AutoColumn", ref _AutoColumn, value); }
        }

        public bool DashBoard
        {
            get { return _DashBoard; }
            set { SetPropertyValue("DashBoard", ref _DashBoard, value); }
        }

        [Association("Software-SoftwareObjects")]
        public Software Software
        {
            get { return _Software; }
            set { SetPropertyValue("Software", ref _Software, value); }
        }

        [Association("BO-BOProperties"), Aggregated]
        public XPCollection<BOProperty> BOProperties
        {
            get { return GetCollection<BOProperty>("BOProperties"); }
        }

        [Association("BO-Calculations"), Aggregated]
        public XPCollection<Calculation> Calculations
        {
            get { return GetCollection<Calculation>("Calculations"); }
        }

        [Association("BO-Hyperlinks")]
        public XPCollection<StaticHyperlink> Hyperlinks
        {
            get { return GetCollection<StaticHyperlink>("Hyperlinks"); }
        }

        [Association("BO-StaticImages")]
        public XPCollection<StaticImage> StaticImages
        {
            get { return GetCollection<StaticImage>("StaticImages"); }
        }

        [Association("BO-StaticTexts")]
        public XPCollection<StaticText> StaticTexts
        {
            get { return GetCollection<StaticText>("StaticTexts"); }
        }

        [Association("BO-Browser")]
        public XPCollection<Browser> Browser
        {
            get { return GetCollection<Browser>("Browser"); }
        }
    }
}
