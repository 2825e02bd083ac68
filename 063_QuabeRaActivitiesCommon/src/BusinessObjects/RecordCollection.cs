/*
 * Generic XPO collection whose constructors pass straight through to XPCollection, adding no state
 * or behaviour of its own.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Collections;

namespace QuabeRa.Activities.Common.BusinessObjects {
    public class RecordCollection<T> : XPCollection<T> {
        public RecordCollection( Session session ) : base( session ) { }
        public RecordCollection( Session session, bool loadingEnabled ) : base( session, loadingEnabled ) { }
        /// <summary>
        /// The criteria text is parsed into a CriteriaOperator once, at construction, before the
        /// base collection receives it.
        /// </summary>
        public RecordCollection( Session session, string criteria ) : base( session, CriteriaOperator.Parse(criteria) ) { }
        public RecordCollection( XPBaseCollection originalCollection ) : base( originalCollection ) { }
        public RecordCollection( Session session, IEnumerable originalCollection ) : base( session, originalCollection ) { }

    }
}
