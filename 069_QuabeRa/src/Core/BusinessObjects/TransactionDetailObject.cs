/*
 * Holds one name/value detail line that belongs to a TransactionObject through a shared
 * association.
 */
#region Using


using DevExpress.Xpo;

using QuabeRa.Core.Attributes;
using DevExpress.ExpressApp.DC;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    public class TransactionDetailObject : CalneMex
    {
        #region Members

        private string _DetailName;
        private string _DetailValue;
        private TransactionObject _Transaction;

        #endregion

        public TransactionDetailObject() : base() { }
        public TransactionDetailObject(Session session) : base(session) { }

        #region Properties

        public string DetailName { get { return _DetailName; } set { SetPropertyValue("DetailName", ref _DetailName, value); } }
        /// <summary>
        /// Size(-1) makes the value column unlimited in length, unlike the default-sized
        /// DetailName.
        /// </summary>
        [Size(-1)]
        public string DetailValue { get { return _DetailValue; } set { SetPropertyValue("DetailValue", ref _DetailValue, value); } }

        #endregion

        #region Associations

        /// <summary>
        /// The association name must equal the one on TransactionObject.Details. This reference is
        /// the single-owner side of that pair.
        /// </summary>
        [Association("InternalTransaction-Details")]
        public TransactionObject Transaction { get { return _Transaction; } set { SetPropertyValue("Transaction", ref _Transaction, value); } }

        #endregion
    }
}
