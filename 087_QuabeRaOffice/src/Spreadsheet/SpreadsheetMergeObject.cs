/*
 * A spreadsheet that is also tied to a data class, for merge use. It stores that class as its full
 * type name in ObjectTypeName and exposes it as a Type through DataObject, which resolves the name
 * on every read. With OwnTable inheritance, its extra field sits in a separate table linked to the
 * SpreadsheetObject data.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using QuabeRa.Core.Attributes;
using QuabeRa.Office.Spreadsheet.Interfaces;

namespace QuabeRa.Office.Spreadsheet
{
    [NoNavigation]
    [DefaultClassOptions]
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class SpreadsheetMergeObject : SpreadsheetObject, ISpreadsheetMergeObject
    {
        private string objectTypeName;

        public SpreadsheetMergeObject()
        {
        }

        public SpreadsheetMergeObject(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Reads resolve the stored name through ReflectionHelper each time. Writes store
        /// value.FullName, or null when the value is null.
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
                string strA = value == null ? null : value.FullName;
                string objTypeStr = ObjectTypeName;

                try
                {
                    // The name is written only when it differs; setting the same type again leaves
                    // ObjectTypeName untouched and raises no change.
                    if (strA != objectTypeName)
                        ObjectTypeName = strA;
                }
                catch (Exception e)
                {
                    // If the assignment throws, the name captured before the attempt is put back
                    // and the exception goes no further.
                    ObjectTypeName = objTypeStr;
                }
            }
        }

        /// <summary>
        /// The persisted form of DataObject; it is hidden because users pick the type through
        /// DataObject instead.
        /// </summary>
        [Browsable(false)]
        public string ObjectTypeName
        {
            get { return objectTypeName; }
            set { SetProperty(ref objectTypeName, value, nameof(ObjectTypeName)); }
        }
    }
}
