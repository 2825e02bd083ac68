/*
 * Persisted business object that holds a help document as raw bytes; the setter goes through
 * SetPropertyValue so the session tracks the change.
 */
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;

namespace QuabeRa.Core.Help
{
    public class HelpItem : BaseObject
    {
        private byte[] _HelpDocumentation;
        public HelpItem(Session session) : base(session) { }
        public byte[] HelpDocumentation
        {
            get
            {
                return _HelpDocumentation;
            }
            set
            {
                SetPropertyValue("HelpDocumentation", ref _HelpDocumentation, value);
            }
        }
    }
}
