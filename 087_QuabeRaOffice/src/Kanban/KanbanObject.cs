/*
 * Models a kanban board stored through XPO. The board owns its cards through an association. Its
 * status list, its label list and each card's to-do list are serializable BindingLists, each kept
 * in a single column. A card finds its status by looking up its StatusIndex in the board's
 * StatusCategories, and its colour by matching its Label text against the board's LabelCategories,
 * so both depend on the board's lists. New boards are seeded with default labels and statuses.
 * Query methods build in-memory collections from the loaded Cards, leaving out placeholder cards,
 * and Clone copies the board, fresh copies of both lists, then every card with its links,
 * documents and to-do items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Kanban.Interfaces;
using QuabeRa.Utils.Converters;

namespace QuabeRa.Office.Kanban
{
    /// <summary>
    /// Persistent board that owns its cards through the aggregated "KanbanBoard-Cards" association
    /// and keeps its status and label lists serialized in its own row.
    /// </summary>
    [DefaultClassOptions]
    [NavigationItem("Tasks")]
    [ModelDefault("Caption", "Kanban Boards")]
    public class KanbanBoard : CalneMex, IKanbanBoard, IModuleViewModelObject
    {
        /// <summary>
        /// Caption that marks a placeholder card; GetCards, GetCardsByStatus and GetCardsByLabel
        /// all skip cards whose caption equals it exactly.
        /// </summary>
        public const string EmptyCardCaption = "Add a card...";

        private string name;
        private string description;
        private string _Category;

        /// <summary>
        /// Initialised inline so the list exists before AfterConstruction counts it; the property
        /// below writes the whole list as one unlimited-size column through
        /// ObjectSerializeConverter.
        /// </summary>
        private KanbanStatusCollection _StatusCategories = new KanbanStatusCollection();
        private KanbanLabelCollection _LabelCategories = new KanbanLabelCollection();
        private KanbanCardCollection cards;

        public KanbanBoard() : base() { }
        public KanbanBoard(Session session) : base(session) { }

        public string Name
        {
            get { return this.name; }
            set { base.SetProperty(ref this.name, value, "Name"); }
        }

        [Size(SizeAttribute.Unlimited)]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.MemoPropertyEditorBrirera")]
        public string Description
        {
            get { return this.description; }
            set { base.SetProperty(ref this.description, value, "Description"); }
        }

        public string Category
        {
            get { return this._Category; }
            set { base.SetProperty(ref this._Category, value, "Category"); }
        }

        /// <summary>
        /// Order matters: a card's StatusIndex is a position in this list, so reordering or
        /// removing entries changes which status every existing card reports.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [ValueConverter(typeof(ObjectSerializeConverter<KanbanStatusCollection>))]
        public KanbanStatusCollection StatusCategories
        {
            get { return _StatusCategories; }
            set { SetPropertyValue<KanbanStatusCollection>("StatusCategories", ref _StatusCategories, value); OnPropertyChanged("StatusCategories"); }
        }

        [Size(SizeAttribute.Unlimited)]
        [ValueConverter(typeof(ObjectSerializeConverter<KanbanLabelCollection>))]
        public KanbanLabelCollection LabelCategories
        {
            get { return _LabelCategories; }
            set { SetPropertyValue<KanbanLabelCollection>("LabelCategories", ref _LabelCategories, value); OnPropertyChanged("LabelCategories"); }
        }

        [Association("KanbanBoard-Cards")]
        [Aggregated()]
        
        public KanbanCardCollection Cards
        {
            get
            {
                if (cards == null)
                {
                    // Built once, bound to this board as owner and to the Cards member, so adding
                    // a card here sets its Board and removing it clears that link.
                    cards = new KanbanCardCollection(Session, this, ClassInfo.GetMember("Cards"));
                }
                return cards;
            }
        }

        public KanbanCardCollection GetCards()
        {
            // LoadingEnabled false keeps this collection from querying the data store: it holds
            // only the cards added below, taken from the already loaded Cards association.
            var json = new KanbanCardCollection(Session,false);
            Cards.Where(c => c.Caption != EmptyCardCaption).ToList().ForEach(c =>
            {
                json.Add(c);
            });
            return json;
        }

        public KanbanCardCollection GetCardsByStatus(string status)
        {
            var collection = new KanbanCardCollection(Session);
            collection.LoadingEnabled = false;
            if (string.IsNullOrEmpty(status))
            {
                return collection;
            }

            foreach (var card in Cards)
            {
                // Both sides are trimmed and lower-cased, so " In Progress" finds a card whose
                // StatusIndex points at "in progress"; a card's Status comes from the board's
                // StatusCategories, so this comparison relies on each card's index being inside
                // that list.
                if (card.Status.Trim().ToLower() == status.Trim().ToLower() && card.Caption != EmptyCardCaption)
                {
                    collection.Add(card);
                }
            }

            return collection;
        }

        public KanbanCardCollection GetCardsByLabel(string label)
        {
            var collection = new KanbanCardCollection(Session);
            collection.LoadingEnabled = false;
            foreach (var card in Cards)
            {
                // Cards with no label are skipped before any comparison; matching ignores case and
                // surrounding spaces, so "red " finds a card labelled "Red", unlike the exact
                // match in GetLabelColor.
                if (card.Label != null && card.Label.Trim().ToLower() == label.Trim().ToLower() && card.Caption != EmptyCardCaption)
                {
                    collection.Add(card);
                }
            }

            return collection;
        }

        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from storage.
        /// Defaults go only into empty lists, so a new board gets four labels and four statuses,
        /// and a card on it with StatusIndex 0 reads as "Not Started".
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            if (LabelCategories.Count == 0)
            {
                LabelCategories.Add(new KanbanLabel() { Label = "None", Color = Color.Transparent });
                LabelCategories.Add(new KanbanLabel() { Label = "Red", Color = Color.Red });
                LabelCategories.Add(new KanbanLabel() { Label = "Yellow", Color = Color.Yellow });
                LabelCategories.Add(new KanbanLabel() { Label = "Green", Color = Color.Green });
            }

            if (StatusCategories.Count == 0)
            {
                StatusCategories.Add(new KanbanStatus() { Name = "Not Started" });
                StatusCategories.Add(new KanbanStatus() { Name = "In Progress" });
                StatusCategories.Add(new KanbanStatus() { Name = "On Hold" });
                StatusCategories.Add(new KanbanStatus() { Name = "Finished" });
            }

        }

        /// <summary>
        /// Copies the board's own values through CloneHelper, then rebuilds both lists from fresh
        /// KanbanLabel and KanbanStatus instances so the clone shares no list entries with this
        /// board, and finally clones every card, placeholder cards included.
        /// </summary>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            var clone = new CloneHelper(session).Clone(this, sync, false) as KanbanBoard;

            clone.LabelCategories = new KanbanLabelCollection();
            foreach (var item in this.LabelCategories)
            {
                var newlabel = new KanbanLabel();
                newlabel.Color = item.Color;
                newlabel.Label = item.Label;
                clone.LabelCategories.Add(newlabel);
            }

            clone.StatusCategories = new KanbanStatusCollection();
            foreach (var item in this.StatusCategories)
            {
                var newStatus = new KanbanStatus();
                newStatus.Name = item.Name;
                clone.StatusCategories.Add(newStatus);
            }

            foreach (var item in this.Cards)
            {
                // includeReferences is passed on to each card; adding the copy to clone.Cards sets
                // its Board to the clone.
                var cloneItem = item.Clone(session, sync, includeReferences) as KanbanCard;
                clone.Cards.Add(cloneItem);
            }

            return clone;        
        }

        /// <summary>
        /// As a document of the Xtreme editors' modules (a board linked to a PDF, opened in the Kanban module): copied
        /// into a session as the other documents of those modules are, saved through its own session.
        /// </summary>
        object IModuleCloneable.Clone(Session targetSession, bool sync)
        {
            // Unlike the override above, this passes true as CloneHelper's third argument and
            // copies no lists or cards itself.
            CloneHelper helper = new CloneHelper(targetSession);
            return helper.Clone(this, sync, true);
        }

        void IModuleViewModelObject.Save()
        {
            // Forwards the module interface's Save to the object's own persistent Save.
            Save();
        }
    }

    /// <summary>
    /// Written as part of KanbanStatusCollection; Name is serialized as a Status XML element.
    /// </summary>
    [Serializable]
    public class KanbanStatus
    {
        public KanbanStatus() { }

        [XmlElement("Status")]
        public string Name { get; set; }
    }

    [Serializable]
    public class KanbanLabel
    {
        public KanbanLabel() { }

        [XmlElement("Label")]
        public string Label { get; set; }

        /// <summary>
        /// XmlSerializer does not write this property; HtmlColor carries it instead, so Color.Red
        /// is written as "Red" and an unnamed colour as "#RRGGBB".
        /// </summary>
        [XmlIgnore]
        public Color Color { get; set; }

        [XmlElement("Color")]
        public String HtmlColor
        {
            get { return ColorTranslator.ToHtml(Color); }
            // Setting the text parses it back into Color, which is how a deserialized label
            // regains its colour.
            set { Color = ColorTranslator.FromHtml(value); }
        }
    }

    [Serializable]
    public class KanbanLabelCollection : BindingList<KanbanLabel>
    {
        public KanbanLabelCollection() : base() { }
    }

    [Serializable()]
    public class KanbanStatusCollection : BindingList<KanbanStatus>
    {
        public KanbanStatusCollection() : base() { }
    }

    /// <summary>
    /// XPO collection of cards: the owner/member constructor makes an association collection, and
    /// the loadingEnabled one makes an in-memory list that the session does not fill.
    /// </summary>
    [Serializable]
    public class KanbanCardCollection : DevExpress.Xpo.XPCollection<KanbanCard>
    {
        public KanbanCardCollection() : base() { }
        public KanbanCardCollection(Session session) : base(session) { }
        public KanbanCardCollection(Session session, bool loadingEnabled) : base(session, loadingEnabled) { }
        public KanbanCardCollection(Session session, object theOwner, XPMemberInfo refProperty) : base(session, theOwner, refProperty) { }
    }

    /// <summary>
    /// Card on one board; it refers to its status by an index into the board's StatusCategories and
    /// to its label by the label's text.
    /// </summary>
    [DefaultClassOptions]
    [NoNavigation()]
    public class KanbanCard : CalneMex
    {
        private string caption;
        private string description;
        private string label;
        private string note;
        private byte[] image;
        private string url;
        private DateTime finishBy;
        /// <summary>
        /// Status is derived from StatusIndex, not from this value.
        /// </summary>
        private KanbanStatusEnum kanbanStatus;
        private int statusIndex;
        private int rowIndex;
        private KanbanToDoCollection toDoItems = new KanbanToDoCollection();
        private KanbanCardDocumentCollection documents;
        private KanbanBoard _Board;

        public KanbanCard() : base() { }
        public KanbanCard(Session session) : base(session) { }

        public string Caption
        {
            get { return this.caption; }
            set { base.SetProperty(ref this.caption, value, "Caption"); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return this.description; }
            set { base.SetProperty(ref this.description, value, "Description"); }
        }

        public string Label
        {
            get { return this.label; }
            set { base.SetProperty(ref this.label, value, "Label"); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Note
        {
            get { return this.note; }
            set { base.SetProperty(ref this.note, value, "Note"); }
        }

        public byte[] Image
        {
            get { return this.image; }
            set { base.SetProperty(ref this.image, value, "Image"); }
        }

        [Size(500)]
        public string Url
        {
            get { return this.url; }
            set { base.SetProperty(ref this.url, value, "Url"); }
        }

        public DateTime FinishBy
        {
            get { return this.finishBy; }
            set { base.SetProperty(ref this.finishBy, value, "FinishBy"); }
        }

        public string Status
        {
            // Read-only and derived: with no Board the result is an empty string, otherwise it is
            // the name at StatusIndex, so an index past the list's end throws
            // ArgumentOutOfRangeException.
            get
            {
                if (Board != null)
                {
                    return Board.StatusCategories[StatusIndex].Name;
                }
                return string.Empty;
            }
        }

        [Browsable(false)]
        public KanbanStatusEnum KanbanStatus
        {
            get { return this.kanbanStatus; }
            set { base.SetProperty(ref this.kanbanStatus, value, "KanbanStatus"); }
        }

        [Browsable(false)]
        public int StatusIndex
        {
            get { return this.statusIndex; }
            set { base.SetProperty(ref this.statusIndex, value, "StatusIndex"); }
        }

        [Browsable(false)]
        public int RowIndex
        {
            get { return this.rowIndex; }
            set { base.SetProperty(ref this.rowIndex, value, "RowIndex"); }
        }

        /// <summary>
        /// An empty label, or a label text with no exact, case-sensitive match on the board, gives
        /// Transparent; the lookup reads Board, so a labelled card must be on a board.
        /// </summary>
        public Color GetLabelColor()
        {
            if (string.IsNullOrEmpty(Label))
            {
                return Color.Transparent;
            }
            var item = Board.LabelCategories.FirstOrDefault(c => c.Label == Label);

            if (item == null)
                return Color.Transparent;

            return item.Color;
        }

        /// <summary>
        /// Stored as one unlimited-size serialized column, like the board's lists.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [ValueConverter(typeof(ObjectSerializeConverter<KanbanToDoCollection>))]
        public KanbanToDoCollection ToDoItems
        {
            get { return this.toDoItems; }
            set { SetPropertyValue("ToDoItems", ref this.toDoItems, value); }
        }

        [Association("Card-Documents")]
        [Aggregated()]
        
        [Browsable(false)]
        public KanbanCardDocumentCollection Documents
        {
            get
            {
                if (documents == null)
                {
                    // Created once on first read and bound to the "Card-Documents" association.
                    documents = new KanbanCardDocumentCollection(Session, this, ClassInfo.GetMember("Documents"));
                }
                return documents;
            }
        }

        [Association("Card-Links")]
        [Aggregated()]
        
        [Browsable(false)]
        public XPCollection<KanbanCardLink> Links
        {
            get { return GetCollection<KanbanCardLink>("Links"); }
        }

        #region Associations

        [Association("KanbanBoard-Cards")]
        public KanbanBoard Board
        {
            get { return _Board; }
            set { SetPropertyValue<KanbanBoard>("Board", ref _Board, value); }
        }
        #endregion

        /// <summary>
        /// Copies the card's own values through CloneHelper, then clones each link and document
        /// into the clone's associations and gives the clone its own to-do list.
        /// </summary>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            var clone = new CloneHelper(session).Clone(this, sync, false) as KanbanCard;

            foreach (var item in Links)
            {
                var cloneItem = item.Clone(session, sync, false) as KanbanCardLink;
                clone.Links.Add(cloneItem);
            }

            foreach (var item in Documents)
            {
                var cloneItem = item.Clone(session, sync, false) as KanbanCardDocumentItem;
                clone.Documents.Add(cloneItem);
            }

            // KanbanToDoCollection.Clone copies the list, not its items, so both cards' lists hold
            // the same KanbanToDoItem objects in memory.
            clone.ToDoItems = this.ToDoItems.Clone() as KanbanToDoCollection;

            return clone;
        }

    }

    /// <summary>
    /// Raising PropertyChanged lets the containing BindingList report an ItemChanged ListChanged
    /// event when Caption or Checked is edited.
    /// </summary>
    [Serializable]
    public class KanbanToDoItem : INotifyPropertyChanged
    {
        private string _Caption;
        private bool _Checked;

        [XmlElement("Caption")]
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; RaisePropertyChanged("Caption"); }
        }

        [XmlElement("Checked")]
        public bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; RaisePropertyChanged("Checked"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    public class KanbanToDoCollection : BindingList<KanbanToDoItem>, ICloneable
    {
        /// <summary>
        /// New list, same item references: changing an item's Checked through the clone also
        /// changes it in the original.
        /// </summary>
        public object Clone()
        {
            var clone = new KanbanToDoCollection();
            this.ToList().ForEach(c =>
            {
                clone.Add(c);
            });
            return clone;
        }
    }        
}
