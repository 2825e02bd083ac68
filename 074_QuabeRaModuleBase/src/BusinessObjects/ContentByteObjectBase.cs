/*
 * Abstract base class that adds a binary Content property to ModuleObjectBase.
 */
using DevExpress.Xpo;
using System.ComponentModel;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Attributes;

namespace QuabeRa.ModuleBase.BusinessObjects
{
    /// <summary>
    /// BaseObject with Content type byte[]
    /// </summary>
    public abstract class ContentByteObjectBase : ModuleObjectBase
    {
        /// <summary>
        /// Delayed means XPO fetches the bytes only when Content is first read, so loading many
        /// objects does not pull their blobs. Browsable false hides the property from generated UI.
        /// </summary>
        [DelayedAttribute]
        [Browsable(false)]
        public byte[] Content
        {
            get { return GetDelayedPropertyValue<byte[]>(nameof(Content)); }
            set { SetDelayedPropertyValue(nameof(Content), value); }
        }

        public ContentByteObjectBase() { }
        public ContentByteObjectBase(Session session) : base(session) { }
    }
}
