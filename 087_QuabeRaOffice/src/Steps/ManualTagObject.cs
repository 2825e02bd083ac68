/*
 * Persists a single Tag string. With DeferredDeletion(false), deleting a tag removes its row at
 * once instead of flagging it.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Office.Steps
{
    [DeferredDeletion(false)]
    public class ManualTagObject : CalneMex
    {
        #region Constructors

        public ManualTagObject()
            : base()
        {
        }

        public ManualTagObject(Session session)
            : base(session)
        {
        }

        #endregion

        #region Declarations

        private string tag;

        #endregion

        #region Properties

        public string Tag
        {
            get { return tag; }
            set { SetProperty(ref tag, value, "Tag"); }
        }
        #endregion
    }
}
