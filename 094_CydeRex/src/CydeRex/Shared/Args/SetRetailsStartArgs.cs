/*
 * Carries a UPC list and an effective date for setting retails. It has no equality override.
 */
using WELVANIX.Framework;
using System;
using System.Collections.Generic;

namespace CydeRex.Shared.Args
{
    public class SetRetailsStartArgs : StartArgs
    {
        private List<String> _upcList;
        private DateTime _effDate;

        /// <summary>
        /// Defaults the effective date to DateTime.Now, which is the local time of construction,
        /// including the time of day.
        /// </summary>
        public SetRetailsStartArgs(List<String> upcList) : this(upcList, DateTime.Now)
        {
        }

        public SetRetailsStartArgs(List<String> upcList, DateTime effDate)
        {
            // The list reference is stored exactly as passed.
            this._upcList = upcList;
            this._effDate = effDate;
        }

        public List<String> UpcList
        {
            get { return _upcList; }
            set { _upcList = value; }
        }

        public DateTime EffectiveDate
        {
            get { return _effDate; }
            set { _effDate = value; }
        }
    }
}
