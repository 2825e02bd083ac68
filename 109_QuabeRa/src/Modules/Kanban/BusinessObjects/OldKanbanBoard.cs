/*
 * Defines the persisted model of a Kanban board stored with XPO. A board owns its cards, and each
 * card owns its document and link records, through aggregated associations whose names pair each
 * collection with the child's back-reference. Status columns, labels and card to-do lists are not
 * separate tables: they are small BindingList types serialized into one unlimited-size column
 * through ObjectSerializeConverter, which is why their item classes carry XML attributes. A card
 * finds its status name and label colour by looking up its own index or label text in its board's
 * lists, so those lookups depend on Board being set. OldMainKanbanObject adds name, description
 * and category fields on top of a board.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.Xpo;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Kanban;
using QuabeRa.Utils.Converters;

namespace QuabeRa.Modules.Kanban.BusinessObjects
{
    /// <summary>
    /// Board variant that also carries Name, Description and Category; the base class field
    /// initializers still give it empty status and label lists.
    /// </summary>
    public class OldMainKanbanObject : OldKanbanBoard
    {
        public OldMainKanbanObject() : base() { }
        public OldMainKanbanObject(Session session) : base(session) { }

        private string _Name;
        public string Name {
            get { return _Name; }
            set {
                SetPropertyValue<string>("Name", ref _Name, value);
                // After SetPropertyValue has stored and tracked the value, OnPropertyChanged is
                // called as well, while Description and Category below rely on SetPropertyValue
                // alone.
                OnPropertyChanged("Name");
            }
        }

        private string _Description;
        /// <summary>
        /// Size(-1) makes XPO map the column with unlimited length instead of the default string
        /// size.
        /// </summary>
        [Size(-1)]
        public string Description {
            get { return _Description; }
            set { SetPropertyValue<string>("Description", ref _Description, value); }
        }
        private string _Category;
        public string Category {
            get { return _Category; }
            set { SetPropertyValue<string>("Category", ref _Category, value); }
        }
    }
    public class OldKanbanBoard : ModuleObjectBase
    {
        public const string EmptyCardCaption = "Add a card...";        

        /// <summary>
        /// The field initializers give a new board empty lists instead of null, so callers can add
        /// statuses and labels before any value is assigned.
        /// </summary>
        KanbanStatusCollection _StatusCategories = new KanbanStatusCollection();
        KanbanLabelCollection _LabelCategories = new KanbanLabelCollection();

        public OldKanbanBoard() : base() { }
        public OldKanbanBoard(Session session) : base(session) { }

        public string DocumentName {
            get { return GetPropertyValue<string>("DocumentName"); }
            set { SetPropertyValue<string>("DocumentName", value); }
        }

        [Size(-1)]
        public string DocumentDescription {
            get { return GetPropertyValue<string>("DocumentDescription"); }
            set { SetPropertyValue<string>("DocumentDescription", value); }
        }

        /// <summary>
        /// Stored as one serialized value in an unlimited-size column by ObjectSerializeConverter
        /// rather than as rows. A card's StatusIndex is a position in this list, so reordering or
        /// removing entries changes which status existing cards report.
        /// </summary>
        [ValueConverter(typeof(ObjectSerializeConverter<KanbanStatusCollection>)), Size(-1)]
        public KanbanStatusCollection StatusCategories {
            get { return _StatusCategories; }
            set { SetPropertyValue<KanbanStatusCollection>("StatusCategories", ref _StatusCategories, value); }
        }

        /// <summary>
        /// Serialized the same way as StatusCategories; cards refer to these entries by their Label
        /// text, which GetLabelColor matches exactly.
        /// </summary>
        [ValueConverter(typeof(ObjectSerializeConverter<KanbanLabelCollection>)), Size(-1)]
        public KanbanLabelCollection LabelCategories {
            get { return _LabelCategories; }
            set { SetPropertyValue<KanbanLabelCollection>("LabelCategories", ref _LabelCategories, value); }
        }        

        /// <summary>
        /// Pairs with OldKanbanCard.Board through the shared association name; Aggregated makes the
        /// cards part of the board, so XPO saves and deletes them with it.
        /// </summary>
        [Association("KanbanBoard-Cards"), Aggregated]
        public XPCollection<OldKanbanCard> Cards {
            get { return GetCollection<OldKanbanCard>("Cards"); }
        }
    }
    /// <summary>
    /// Item of KanbanStatusCollection; the public parameterless constructor lets XmlSerializer
    /// create it when the list is read back.
    /// </summary>
    [Serializable]
    public class KanbanStatus
    {
        public KanbanStatus() { }

        [XmlElement("Status")]
        public string Status { get; set; }
    }
    [Serializable]
    public class KanbanLabel
    {
        public KanbanLabel() { }

        [XmlElement("Label")]
        public string Label { get; set; }
        /// <summary>
        /// System.Drawing.Color is kept out of the XML; HtmlColor carries the value instead.
        /// </summary>
        [XmlIgnore]
        public Color Color { get; set; }

        /// <summary>
        /// Round-trips Color as text: FromArgb(18, 52, 86) is written as "#123456", and FromHtml
        /// turns it back into the same RGB values when the list is read.
        /// </summary>
        [XmlElement("Color")]
        public string HtmlColor
        {
            get { return ColorTranslator.ToHtml(Color); }
            set { Color = ColorTranslator.FromHtml(value); }
        }
    }
    /// <summary>
    /// Concrete non-generic list types give ObjectSerializeConverter and XmlSerializer a fixed type
    /// to write and rebuild, and as BindingLists they raise ListChanged for bound views.
    /// </summary>
    [Serializable]
    public class KanbanLabelCollection : BindingList<KanbanLabel>
    {
        public KanbanLabelCollection() { }
    }
    [Serializable]
    public class KanbanStatusCollection : BindingList<KanbanStatus>
    {
        public KanbanStatusCollection() { }
    }

    public class OldKanbanCard : ModuleObjectBase
    {
        public OldKanbanCard() : base() { }
        public OldKanbanCard(Session session) : base(session) { }

        string _Caption;
        public string Caption {
            get { return _Caption; }
            set { SetPropertyValue<string>("Caption", ref _Caption, value); }
        }

        string _Description;
        [Size(-1)]
        public string Description {
            get { return _Description; }
            set { SetPropertyValue<string>("Description", ref _Description, value); }
        }

        string _Label;
        public string Label {
            get { return _Label; }
            set { SetPropertyValue<string>("Label", ref _Label, value); }
        }

        string _Note;
        [Size(-1)]
        public string Note {
            get { return _Note; }
            set { SetPropertyValue<string>("Note", ref _Note, value); }
        }

        string _Url;
        [Size(-1)]
        public string Url {
            get { return _Url; }
            set { SetPropertyValue<string>("Url", ref _Url, value); }
        }

        /// <summary>
        /// Zero-based position of the card's column in Board.StatusCategories; Browsable(false)
        /// hides it from property grids.
        /// </summary>
        int _StatusIndex;
        [Browsable(false)]
        public int StatusIndex {
            get { return _StatusIndex; }
            set { SetPropertyValue<int>("StatusIndex", ref _StatusIndex, value); }
        }

        int _RowIndex;
        [Browsable(false)]
        public int RowIndex {
            get { return _RowIndex; }
            set { SetPropertyValue<int>("RowIndex", ref _RowIndex, value); }
        }

        /// <summary>
        /// Looks the status name up live from the board. With StatusCategories "To do", "Doing",
        /// "Done" and StatusIndex 2, this returns "Done". A card without a board gives an empty
        /// string, and an index outside the list makes the list indexer throw.
        /// </summary>
        public string Status {
            get {
                if (Board != null)
                    return Board.StatusCategories[StatusIndex].Status;
                return string.Empty;
            }
        }

        /// <summary>
        /// Resolves the label's colour from the board's LabelCategories. An empty or null Label, or
        /// one with no entry of exactly equal text (the comparison is case-sensitive), gives
        /// Color.Transparent. Among duplicate entries the first one wins. A non-empty Label reads
        /// Board, so the card needs a board on this path.
        /// </summary>
        public Color GetLabelColor() {
            if (string.IsNullOrEmpty(Label))
                return Color.Transparent;

            KanbanLabel label = Board.LabelCategories.FirstOrDefault(c => c.Label == Label);
            if (label == null)
                return Color.Transparent;
            return label.Color;
        }

        /// <summary>
        /// The to-do list is serialized into one column like the board's lists; the initializer
        /// gives new cards an empty list.
        /// </summary>
        KanbanToDoCollection toDoItems = new KanbanToDoCollection();
        [ValueConverter(typeof(ObjectSerializeConverter<KanbanToDoCollection>)), Size(-1)]
        public KanbanToDoCollection ToDoItems {
            get { return toDoItems; }
            set { SetPropertyValue<KanbanToDoCollection>("ToDoItems", ref toDoItems, value); }
        }

        /// <summary>
        /// Aggregated child records paired with OldKanbanDocumentItem.Card and
        /// OldKanbanCardLink.Card below; XPO saves and deletes them with the card.
        /// </summary>
        [Association("Card-Documents"), Aggregated]
        [Browsable(false)]
        public XPCollection<OldKanbanDocumentItem> Documents {
            get { return GetCollection<OldKanbanDocumentItem>("Documents"); }
        }

        [Association("Card-Links"), Aggregated]
        [Browsable(false)]
        public XPCollection<OldKanbanCardLink> Links {
            get { return GetCollection<OldKanbanCardLink>("Links"); }
        }

        /// <summary>
        /// Back-reference of the board's Cards collection; the attribute applies to the property
        /// despite the blank line. Setting it moves the card between boards' Cards collections,
        /// because XPO keeps both ends of an association in step.
        /// </summary>
        OldKanbanBoard _Board;
        [Association("KanbanBoard-Cards")]

        public OldKanbanBoard Board {
            get { return _Board; }
            set { SetPropertyValue<OldKanbanBoard>("Board", ref _Board, value); }
        }
    }
    /// <summary>
    /// To-do entry stored inside a card's serialized list. Because it implements
    /// INotifyPropertyChanged, the containing BindingList reports edits to Caption or Checked as
    /// item changes. Each setter raises the event even when the value is unchanged.
    /// </summary>
    [Serializable]
    public class KanbanToDoItem : INotifyPropertyChanged
    {
        string _Caption;
        [XmlElement("Caption")]
        public string Caption {
            get { return _Caption; }
            set { _Caption = value; RaisePropertyChanged("Caption"); }
        }

        bool _Checked;
        [XmlElement("Checked")]
        public bool Checked {
            get { return _Checked; }
            set { _Checked = value; RaisePropertyChanged("Checked"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        void RaisePropertyChanged(string propertyName) {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    [Serializable]
    public class KanbanToDoCollection : BindingList<KanbanToDoItem>, ICloneable
    {
        /// <summary>
        /// Shallow copy: the new list holds the same KanbanToDoItem instances, so ticking an item
        /// in the copy also ticks it in the source.
        /// </summary>
        public object Clone() {
            KanbanToDoCollection clone = new KanbanToDoCollection();
            this.ToList().ForEach(c => clone.Add(c));
            return clone;
        }
    }
    /// <summary>
    /// Link record owned by a card. Its values live in XPO's name-keyed property store through
    /// Get/SetPropertyValue, so it needs no backing fields except for the Card reference.
    /// </summary>
    public class OldKanbanCardLink : ModuleObjectBase
    {
        public OldKanbanCardLink() : base() { }
        public OldKanbanCardLink(Session session) : base(session) { }

        public string Caption {
            get { return GetPropertyValue<string>("Caption"); }
            set { SetPropertyValue<string>("Caption", value); }
        }

        /// <summary>
        /// The link text maps to a column of at most 500 characters.
        /// </summary>
        [Size(500)]
        public string Link {
            get { return GetPropertyValue<string>("Link"); }
            set { SetPropertyValue<string>("Link", value); }
        }

        [Size(-1)]
        public string Description {
            get { return GetPropertyValue<string>("Description"); }
            set { SetPropertyValue<string>("Description", value); }
        }

        /// <summary>
        /// Back-reference of OldKanbanCard.Links.
        /// </summary>
        OldKanbanCard card;
        [Association("Card-Links")]
        public OldKanbanCard Card {
            get { return card; }
            set { SetPropertyValue<OldKanbanCard>("Card", ref card, value); }
        }
    }
    /// <summary>
    /// Document reference attached to a card; it holds the document's id, name, description and
    /// content type rather than its content.
    /// </summary>
    public class OldKanbanDocumentItem : ModuleObjectBase
    {
        public OldKanbanDocumentItem() : base() { }
        public OldKanbanDocumentItem(Session session) : base(session) { }

        public string DocumentName {
            get { return GetPropertyValue<string>("DocumentName"); }
            set { SetPropertyValue<string>("DocumentName", value); }
        }

        public string DocumentId {
            get { return GetPropertyValue<string>("DocumentId"); }
            set { SetPropertyValue<string>("DocumentId", value); }
        }

        public string DocumentDescription {
            get { return GetPropertyValue<string>("DocumentDescription"); }
            set { SetPropertyValue<string>("DocumentDescription", value); }
        }

        public QuabeRa.Office.Enums.ContentTypeEnum ContentType {
            get { return GetPropertyValue<QuabeRa.Office.Enums.ContentTypeEnum>("ContentType"); }
            set { SetPropertyValue<QuabeRa.Office.Enums.ContentTypeEnum>("ContentType", value); }
        }

        OldKanbanCard card;
        [Association("Card-Documents")]
        public OldKanbanCard Card {
            get { return card; }
            set { SetPropertyValue<OldKanbanCard>("Card", ref card, value); }
        }
    }
    /// <summary>
    /// Plain serializable document entry for OldKanbanDocumentCollection; each setter raises
    /// PropertyChanged unconditionally, even when the value is unchanged.
    /// </summary>
    [Serializable]
    public class OldKanbanCardDocumentItem
    {
        string _DocumentId;
        public string DocumentId {
            get { return _DocumentId; }
            set { _DocumentId = value; RaisePropertyChanged("DocumentId"); }
        }

        string _Name;
        public string Name {
            get { return _Name; }
            set { _Name = value; RaisePropertyChanged("Name"); }
        }

        string _DocumentType;
        public string DocumentType {
            get { return _DocumentType; }
            set { _DocumentType = value; RaisePropertyChanged("DocumentType"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        void RaisePropertyChanged(string propertyName) {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    [Serializable]
    public class OldKanbanDocumentCollection : BindingList<OldKanbanCardDocumentItem>, ICloneable
    {
        /// <summary>
        /// Shallow copy, like KanbanToDoCollection.Clone: both lists share the same item instances.
        /// </summary>
        public object Clone() {
            OldKanbanDocumentCollection clone = new OldKanbanDocumentCollection();
            this.ToList().ForEach(c => clone.Add(c));
            return clone;
        }
    }
}
