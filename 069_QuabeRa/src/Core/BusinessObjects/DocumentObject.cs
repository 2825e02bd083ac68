/*
 * A persistent document record that implements IDocumentObject with a name and text content. Both
 * values live in private fields and are set through SetPropertyValue, so the change is reported to
 * XPO. The parameterless constructor calls the base class without a session.
 */
#region

using System.ComponentModel;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    public class DocumentObject : CalneMex, IDocumentObject
    {
        public DocumentObject()
            : base()
        {
        }

        public DocumentObject(Session session)
            : base(session)
        {
        }

        public string DocumentName
        {
            get
            {
                return _DocumentName;
            }
            set
            {
                SetPropertyValue("DocumentName", ref _DocumentName, value);
            }
        }

        private string _DocumentName;
        /// <summary>
        /// The content is stored at unlimited size and is hidden from the UI, so it is edited
        /// through other means than the property grid.
        /// </summary>
        [Size(SizeAttribute.Unlimited), Browsable(false)]
        public string Content
        {
            get
            {
                return _Content;
            }
            set
            {
                SetPropertyValue("Content", ref _Content, value);
            }
        }

        private string _Content;
    }
}
