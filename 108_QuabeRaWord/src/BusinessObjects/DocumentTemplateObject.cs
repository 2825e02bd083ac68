/*
 * Persists a document template with a name, a body string in Content and the data type the
 * template is bound to. The type is stored only as its full name in ObjectTypeName and turned back
 * into a Type on each read of DataObject, so the column stays a plain string. Validation refuses
 * to save a template whose DataObject is null. Unlike the other document types here, it offers
 * only the session constructor.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Word.BusinessObjects
{
    public class DocumentTemplateObject : CalneMex, IDocumentObject
    {
        public DocumentTemplateObject(Session session) : base(session)
        {
        }

        string _Name;
        public string Name
        {
            get { return _Name; }
            set { SetPropertyValue(nameof(Name), ref _Name, value); }
        }

        string _Content;
        [Size(SizeAttribute.Unlimited)]
        [Browsable(false)]
        public string Content
        {
            get
            {
                return _Content;
            }
            set
            {
                SetPropertyValue(nameof(Content), ref _Content, value);
            }
        }

        /// <summary>
        /// The localized class-info converter lets XAF editors show and pick the type by its class
        /// caption.
        /// </summary>
        [RuleRequiredField("Required for Mail Merge", DefaultContexts.Save)]
        [TypeConverter(typeof(LocalizedClassInfoTypeConverter))]
        public Type DataObject
        {
            get
            {
                if (objectTypeName != null)
                {
                    return ReflectionHelper.GetType(objectTypeName);
                }
                return null;
            }
            set
            {
                // A null type is stored as a null name. The write is skipped when the name is
                // unchanged, so no change notification fires; if setting ObjectTypeName throws,
                // the previous name is written back.
                string v = value == null ? null : value.FullName;
                string oldValue = ObjectTypeName;
                try
                {
                    if (v != objectTypeName)
                    {
                        ObjectTypeName = v;
                    }
                }
                catch (Exception)
                {
                    ObjectTypeName = oldValue;
                }
            }
        }

        private string objectTypeName;
        [Browsable(false)]
        public string ObjectTypeName
        {
            get
            {
                return objectTypeName;
            }
            set
            {
                SetPropertyValue<string>("ObjectTypeName", ref objectTypeName, value);
            }
        }

    }
}
