/*
 * Opens item maintenance for a single UPC or for a list of UPCs, with an optional supplier id.
 * Only Upc feeds into equality.
 */
using WELVANIX.Framework;
using System;
using System.Collections.Generic;

namespace CydeRex.Hq.Args
{
    public class ItemMaintStartArgs : StartArgs
    {
        private string _upc;
        private List<String> _upcList;
        private string _supplierId;

        public ItemMaintStartArgs()
        {
        }

        public ItemMaintStartArgs(string upc)
        {
            _upc = upc;
        }

        public ItemMaintStartArgs(List<String> upcList)
        {
            // The list reference is stored as passed, not copied, and Upc is already null at this
            // point.
            _upcList = upcList;
        }

        public string Upc
        {
            get { return _upc; }
            set { _upc = value; }
        }

        public List<String> UpcList
        {
            get { return _upcList; }
            // Setting UpcList also nulls Upc, which switches the args into list mode.
            set { _upcList = value; _upc = null; }
        }

        public string SupplierId
        {
            get { return _supplierId; }
            set { _supplierId = value; }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (GetType() != obj.GetType())
                return false;
            ItemMaintStartArgs comparand = (ItemMaintStartArgs)obj;
            // SupplierId and UpcList are ignored here. Args for one UPC with different suppliers
            // therefore compare equal.
            if (!System.Object.Equals(Upc, comparand.Upc))
                return false;
            return true;
        }
    }
}
