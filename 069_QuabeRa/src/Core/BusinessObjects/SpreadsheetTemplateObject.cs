/*
 * A persistent spreadsheet template that implements ISpreadsheetObject. It holds a name, binary
 * content hidden from the UI, and an optional target data type. DataObject converts between a Type
 * and its full name, which is stored in ObjectTypeName. Unlike DocumentTemplateObject, there is no
 * required-field rule on DataObject, so a template can be saved without a type.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    public class SpreadsheetTemplateObject : CalneMex, ISpreadsheetObject
    {
        public SpreadsheetTemplateObject()
            : base()
        {
        }

        public SpreadsheetTemplateObject(Session session)
            : base(session)
        {
        }

        public string TemplateName
        {
            get
            {
                return _TemplateName;
            }
            set
            {
                SetPropertyValue("TemplateName", ref _TemplateName, value);
            }
        }

        [Browsable(false)]
        public byte[] Content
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

        [TypeConverter(typeof(LocalizedClassInfoTypeConverter))]
        public Type DataObject
        {
            get
            {
                // The type is resolved from the stored name on every read. A null name returns
                // null.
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
                // A null Type becomes a null name. Otherwise FullName is stored, for example
                // "Shop.Order".
                string TypeToStringConverter = value == null ? null : value.FullName;
                string oldValue = ObjectTypeName;
                try
                {
                    // Assigning the same type again writes nothing and raises no change.
                    if (TypeToStringConverter != objectTypeName)
                    {
                        ObjectTypeName = TypeToStringConverter;
                    }
                }
                catch (Exception)
                {
                    // If the write throws, the earlier name is restored.
                    ObjectTypeName = oldValue;
                }
            }
        }

        /// <summary>
        /// This is the persisted backing value behind DataObject and is hidden from the UI.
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

        private string _TemplateName;
        private byte[] _Content;

        private string objectTypeName;
    }
}
