using System;
using DevExpress.Xpo;

namespace QuabeRa.MailMerge
{
    /// <summary>
    /// A mail merge template: RTF text whose fields are named after the persistent members of its data class.
    /// </summary>
    public class MergeDocument : XPObject
    {
        public MergeDocument(Session session) : base(session)
        {
        }

        public string Name
        {
            get { return GetPropertyValue<string>(nameof(Name)); }
            set { SetPropertyValue(nameof(Name), value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string MergeTemplate
        {
            get { return GetPropertyValue<string>(nameof(MergeTemplate)); }
            set { SetPropertyValue(nameof(MergeTemplate), value); }
        }

        [ValueConverter(typeof(TypeValueConverter))]
        public Type DataObject
        {
            get { return GetPropertyValue<Type>(nameof(DataObject)); }
            set { SetPropertyValue(nameof(DataObject), value); }
        }
    }
}
