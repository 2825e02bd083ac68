/*
 * Persistent entry for a combo list: a caption plus a reference to the BOProperty that owns it.
 */
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// Clase para Items de combos
    /// </summary>
    [Custom("Caption", "Property Items")]
    [ImageName("TigerItems")]
    public class BOPropertyItem : CalneMex
    {
        private string _Caption;
        private BOProperty _Editor;
        public BOPropertyItem(Session session) : base(session) { }

        /// <summary>
        /// This text is what ComboPropertyEditor adds to its drop-down list.
        /// </summary>
        public string Caption
        {
            get { return _Caption; }
            set { base.SetPropertyValue("Caption", ref _Caption, value); }
        }

        /// <summary>
        /// XPO pairs this reference with the other end of the relation only when both sides use the
        /// same association name.
        /// </summary>
        [Association("BOProperty-PropertyItems")]
        public BOProperty Editor
        {
            get { return _Editor; }
            set { base.SetPropertyValue("Editor", ref _Editor, value); }
        }
    }
}
