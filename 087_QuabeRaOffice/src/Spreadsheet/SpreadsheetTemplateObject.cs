/*
 * A named template that stores workbook bytes together with a data class. It keeps the class as a
 * full type name in ObjectTypeName and turns it back into a Type whenever DataObject is read.
 * Unlike the spreadsheet classes here, it goes through SetPropertyValue and carries no navigation
 * or default-class attributes.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Office.Spreadsheet
{
    public class SpreadsheetTemplateObject : CalneMex
    {
        private string _Name;
        private byte[] _Content;
        private string objectTypeName;
        public SpreadsheetTemplateObject()
        {
        }
        public SpreadsheetTemplateObject(Session session)
            : base(session)
        {
        }
        public string Name
        {
            get { return _Name; }
            set { SetPropertyValue(nameof(Name), ref _Name, value); }
        }

        /// <summary>
        /// Raw template bytes, hidden from generated UI.
        /// </summary>
        [Browsable(false)]
        public byte[] Content
        {
            get { return _Content; }
            set { SetPropertyValue(nameof(Content), ref _Content, value); }
        }

        /// <summary>
        /// Returns null while no name is stored; otherwise ReflectionHelper resolves the name on
        /// each read.
        /// </summary>
        [TypeConverter(typeof(LocalizedClassInfoTypeConverter))]
        public Type DataObject
        {
            get
            {
                if (objectTypeName != null)
                    return ReflectionHelper.GetType(objectTypeName);
                return null;
            }
            set
            {
                // A null type clears the stored name; otherwise its FullName, including the
                // namespace, is kept.
                string strA = value == null ? null : value.FullName;
                string objTypeStr = ObjectTypeName;

                try
                {
                    // The name is written only when it changed, so reassigning the same type
                    // triggers no property change.
                    if (strA != objectTypeName)
                        ObjectTypeName = strA;
                }
                catch (Exception e)
                {
                    // If the write throws, the earlier name is restored and the exception is
                    // swallowed.
                    ObjectTypeName = objTypeStr;
                }
            }
        }


        [Browsable(false)]
        public string ObjectTypeName
        {
            get { return objectTypeName; }
            set { SetPropertyValue(nameof(ObjectTypeName), ref objectTypeName, value); }
        }
    }
}
