/*
 * Picture graphic object that extends OldGraphicObject with note text, kept as a delayed property
 * so XPO reads it only on first access.
 */
using DevExpress.Xpo;
using QuabeRa.Modules.Diagram.BusinessObjects;

namespace QuabeRa.Modules.Picture.BusinessObjects
{
    public class OldPictureGraphicObject : OldGraphicObject
    {
        public OldPictureGraphicObject() : base() { }

        public OldPictureGraphicObject(Session session) : base(session) { }

        [Delayed]
        public string NoteContent
        {
            get { return GetDelayedPropertyValue<string>("NoteContent"); }
            set { SetDelayedPropertyValue<string>("NoteContent", value); }
        }
    }
}
