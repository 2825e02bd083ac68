/*
 * Defines the persistent items attached to a Kanban card: URL links and document references, each
 * tied to a card by a named XPO association, plus a typed collection class for the documents. They
 * follow the same shape as GanttTaskLink, GanttTaskDocumentItem and GanttDocumentCollection, with
 * Card in place of Task.
 */
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Attributes;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.Office.Kanban
{
    /// <summary>
    /// NoNavigation keeps links out of the navigation, so they are reached through their card.
    /// </summary>
    [NoNavigation]
    public class KanbanCardLink : CalneMex, IUrlLink
    {
        public KanbanCardLink()
        {
        }

        public KanbanCardLink(Session session) : base(session)
        {
        }
        #region FIELDS
        string caption;

        string link;

        string description;

        KanbanCard card;

        #endregion

        #region PROPS
        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                SetProperty(ref caption, value, "Caption");
            }
        }

        /// <summary>
        /// The link is limited to 500 characters in storage, while Description has unlimited size.
        /// </summary>
        [Size(500)]
        public string Link
        {
            get
            {
                return link;
            }
            set
            {
                SetProperty(ref link, value, "Link");
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                SetProperty(ref description, value, "Description");
            }
        }


        /// <summary>
        /// XPO pairs association ends by the name "Card-Links", so this name must stay in step with
        /// the card side.
        /// </summary>
        [Association("Card-Links")]
        public KanbanCard Card
        {
            get
            {
                return card;
            }
            set
            {
                SetProperty(ref card, value, "Card");
            }
        }
        #endregion
    }


    /// <summary>
    /// DocumentId and DocumentType identify the referenced document. DocumentType is hidden from
    /// generated views, while the rest stay visible.
    /// </summary>
    [NoNavigation]
    public class KanbanCardDocumentItem : CalneMex, IDocumentModuleObject
    {
        #region CONSTRUCTOR
        public KanbanCardDocumentItem()
        {
        }

        public KanbanCardDocumentItem(Session session) : base(session)
        {
        }
        #endregion

        #region FIELDS
        string name;

        string description;

        string documentId;

        string documentType;

        ContentTypeEnum contentType;

        KanbanCard card;
        #endregion

        #region PROPS

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetProperty(ref name, value, "Name");
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                SetProperty(ref description, value, "Description");
            }
        }


        public string DocumentId
        {
            get
            {
                return documentId;
            }
            set
            {
                SetProperty(ref documentId, value, "DocumentId");
            }
        }

        [Browsable(false)]
        public string DocumentType
        {
            get
            {
                return documentType;
            }
            set
            {
                SetProperty(ref documentType, value, "DocumentType");
            }
        }

        public ContentTypeEnum ContentType
        {
            get
            {
                return contentType;
            }
            set
            {
                SetProperty(ref contentType, value, "ContentType");
            }
        }

        /// <summary>
        /// The "Card-Documents" association ties each document item to a single card. Its name must
        /// match the card-side end.
        /// </summary>
        [Association("Card-Documents")]
        public KanbanCard Card
        {
            get
            {
                return card;
            }
            set
            {
                SetProperty(ref card, value, "Card");
            }
        }
        #endregion
    }


    /// <summary>
    /// The three-argument constructor binds the collection to an owner object and its reference
    /// member, as GanttTaskObject does for its documents. The other constructors give a collection
    /// with no owner.
    /// </summary>
    public class KanbanCardDocumentCollection : XPCollection<KanbanCardDocumentItem>
    {
        public KanbanCardDocumentCollection()
        {
        }

        public KanbanCardDocumentCollection(Session session) : base(session)
        {
        }

        public KanbanCardDocumentCollection(Session session, object theOwner, XPMemberInfo refProperty)
            : base(session, theOwner, refProperty)
        {

        }
    }
}
