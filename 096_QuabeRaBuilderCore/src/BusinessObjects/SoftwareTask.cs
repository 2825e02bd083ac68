using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A scheduled task of a designed software, listed in its Schedule.
    /// </summary>
    public class SoftwareTask : CalneMex
    {
        private Software _Software;

        public SoftwareTask(Session session) : base(session) { }

        [Association("Software-SoftwareTask")]
        public Software Software
        {
            get { return _Software; }
            set { SetPropertyValue("Software", ref _Software, value); }
        }
    }
}
