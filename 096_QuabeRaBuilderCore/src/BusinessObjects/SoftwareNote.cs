using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A note kept with a designed software.
    /// </summary>
    public class SoftwareNote : CalneMex
    {
        private Software _Software;

        public SoftwareNote(Session session) : base(session) { }

        [Association("Software-SoftwareNotes")]
        public Software Software
        {
            get { return _Software; }
            set { SetPropertyValue("Software", ref _Software, value); }
        }
    }
}
