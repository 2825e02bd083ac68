/*
 * A persistent document template that implements IDocumentObject. Besides a name and
 * unlimited-size text content, it records which data type the template targets. DataObject
 * converts between a Type and the type's full name, which is stored in ObjectTypeName. That name
 * is required when saving, for mail merge.
 */
#region

using System;
using System.ComponentModel;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    public class DocumentTemplateObject : CalneMex, IDocumentObject
    {
        public DocumentTemplateObject(Session session)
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

        [TypeConverter(typeof(LocalizedClassInfoTypeConverter))]
        [RuleRequiredField("Required for Mail Merge", DefaultContexts.Save)]
        public Type DataObject
        {
            get
            {
                // The stored name is resolved through ReflectionHelper on every read. A null name
                // gives null.
                if (objectTypeName != null)
                {
                    return ReflectionHelper.GetType(objectTypeName);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // A null Type is stored as null. Otherwise FullName is stored, for example
                // "Shop.Order", which has no assembly name in it.
                string TypeToStringConverter = value == null ? null : value.FullName;
                string oldValue = ObjectTypeName;
                try
                {
                    // The write is skipped when the name has not changed, so assigning the same
                    // type raises no property change.
                    if (TypeToStringConverter != objectTypeName)
                    {
                        ObjectTypeName = TypeToStringConverter;
                    }
                }
                catch (Exception)
                {
                    // If setting the name throws, the previous name is written back.
                    ObjectTypeName = oldValue;
                }
            }
        }

        /// <summary>
        /// This is the persisted backing value for DataObject and is hidden from the UI.
        /// </summary>
        [Browsable(false)]
        public string ObjectTypeName
        {
            get
            {
                return objectTypeName;
            }
            set
            {
                SetPropertyValue("ObjectTypeName", ref objectTypeName, value);
            }
        }

        private string objectTypeName;
    }
}
