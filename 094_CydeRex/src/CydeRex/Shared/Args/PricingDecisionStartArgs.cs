/*
 * Bundles a list of UPC strings and an effective date as start arguments for a pricing decision
 * run, built on the StartArgs base type.
 */
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    using System;
    using System.Collections.Generic;

    public class PricingDecisionStartArgs : StartArgs
    {
        /// <summary>
        /// Uses the local clock time at construction as the effective date.
        /// </summary>
        public PricingDecisionStartArgs(List<string> upcList)
        : this(upcList, DateTime.Now)
        {
        }

        public PricingDecisionStartArgs(List<string> upcList, DateTime effDate)
        {
            // Stores the caller's list reference as given, with no null check, so later changes to
            // that list show through UpcList.
            this._upcList = upcList;
            this._effDate = effDate;
        }

        private DateTime _effDate;
        private List<string> _upcList;

        public DateTime EffectiveDate
        {
            get { return this._effDate; }
            set { this._effDate = value; }
        }
        public List<string> UpcList
        {
            get { return this._upcList; }
            set { this._upcList = value; }
        }
    }
}
