/*
 * Abstract base class that adds a large string Content property to ModuleObjectBase.
 */
using DevExpress.Xpo;
using System.ComponentModel;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Attributes;

namespace QuabeRa.ModuleBase.BusinessObjects
{
    /// <summary>
    /// BaseObject with Content type string
    /// </summary>
    public abstract class ContentStringObjectBase : ModuleObjectBase
    {
        /// <summary>
        /// The text is fetched only when Content is first read. Size Unlimited maps the property to
        /// an unbounded text column instead of the default limited length.
        /// </summary>
        [DelayedAttribute]
        [Browsable(false)]
        [Size(SizeAttribute.Unlimited)]
        public string Content
        {
            get { return GetDelayedPropertyValue<string>(nameof(Content)); }
            set { SetDelayedPropertyValue(nameof(Content), value); }
        }

        public ContentStringObjectBase() { }
        public ContentStringObjectBase(Session session) : base(session) { }
    }
}
