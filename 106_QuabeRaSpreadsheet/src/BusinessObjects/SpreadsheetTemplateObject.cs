/*
 * Stores a spreadsheet template as a persistent record: a name, workbook bytes and the full name
 * of the business-object type it targets. DataObject shows that stored string as a Type, resolving
 * it through ReflectionHelper on read and writing only the type's FullName back. ObjectTypeName is
 * the persisted form. The mail merge controller queries it to decide whether a list view has
 * templates.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Spreadsheet.BusinessObjects
{
    public class SpreadsheetTemplateObject : CalneMex, ISpreadsheetObject
    {
        public SpreadsheetTemplateObject() { }
        public SpreadsheetTemplateObject(Session session) : base(session) { }

        private string _Name;
        public string Name
        {
            get => _Name;
            set => SetPropertyValue(nameof(Name), ref _Name, value);
        }
        private byte[] _Content;
        [Browsable(false)]
        public byte[] Content
        {
            get => _Content;
            set => SetPropertyValue(nameof(Content), ref _Content, value);
        }
        private string objectTypeName;
        [TypeConverter(typeof(LocalizedClassInfoTypeConverter))]
        public Type DataObject
        {
            // A null name gives a null Type; any other name is resolved at each read, since only
            // the string is stored.
            get { return objectTypeName == null ? null : ReflectionHelper.GetType(objectTypeName); }
            set
            {
                Type type = value;
                string typeName = type == null ? null : type.FullName;
                string oldTypeName = ObjectTypeName;
                try
                {
                    // The name is assigned only when it differs, so setting the same type again
                    // raises no change notification.
                    if (typeName != objectTypeName)
                    {
                        ObjectTypeName = typeName;
                    }
                }
                catch (Exception)
                {
                    // If the assignment throws, the previous name is written back so the stored
                    // type stays unchanged.
                    ObjectTypeName = oldTypeName;
                }
            }
        }

        [Browsable(false)]
        public string ObjectTypeName
        {
            get
            {
                return objectTypeName;
            }
            set
            {
                // This is the persisted column that queries filter on, for example the merge
                // controller's count of templates for one type.
                SetPropertyValue("ObjectTypeName", ref objectTypeName, value);
            }
        }

    }
}
