/*
 * Builds the text of C# attribute declarations that the code generator places above generated
 * classes and properties. Each method returns one bracketed attribute by filling its argument into
 * a fixed template with string.Format. No argument is checked, so a string argument lands verbatim
 * inside a quoted literal.
 */
namespace QuabeRa.CodeParser
{
    public class AttributeStatements
    {
        public static string ImageNameAttribute(string imageName)
        {
            return string.Format("[ImageName(\"{0}\")]", imageName);
        }

        public static string CaptionAttribute(string imageName)
        {
            // The value passed in becomes the XafDisplayName text, placed between quotes.
            return string.Format("[DevExpress.ExpressApp.DC.XafDisplayName(\"{0}\")]", imageName);
        }

        public static string GetStringSizeAttribute(string size)
        {
            // size is inserted without quotes, so it must be C# expression text: 255 gives
            // [DevExpress.Xpo.Size(255)].
            return string.Format("[DevExpress.Xpo.Size({0})]", size);
        }

        public static string GetStringSizeUnlimitedAttribute()
        {
            return "[DevExpress.Xpo.Size(DevExpress.Xpo.SizeAttribute.Unlimited)]";
        }

        public static string GetApiClassAttribute(bool allowNew, bool allowEdit, bool allowDelete)
        {
            // bool.ToString gives True or False, and lowering the case turns them into the C#
            // literals true and false, so (true, false, true) gives ApiClass(true,false,true).
            return string.Format("[QuabeRa.Core.Attributes.ApiClass({0},{1},{2})]", allowNew.ToString().ToLower(),
                allowEdit.ToString().ToLower(), allowDelete.ToString().ToLower());
        }

        public static string GetDomainAttribute()
        {
            return "[DevExpress.ExpressApp.DC.DomainComponent]";
        }

        public static string GetVisibleInReportsAttribute()
        {
            return "[DevExpress.Persistent.Base.VisibleInReports]";
        }

        public static string GetNonpersistantClassAttribute()
        {
            return "[DevExpress.Xpo.NonPersistent]";
        }

        public static string GetDatabaseApiAttribute(string formId)
        {
            return string.Format("[QuabeRa.Core.Attributes.DatabaseApi(\"{0}\")]", formId);
        }

        public static string GetRestAttribute(string formId)
        {
            return string.Format("[QuabeRa.Core.Attributes.RestApi(\"{0}\")]", formId);
        }

        public static string GetHasKeyFieldAttribute(string fieldName)
        {
            return string.Format("[QuabeRa.Core.Attributes.HasKeyAttribute(\"{0}\")]", fieldName);
        }
    }
}
