/*
 * Carries a list of Upc strings. The constructor stores the caller's list reference as given, so
 * later changes to that list show through here.
 */
using System.Collections.Generic;
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class ItemPricePivotGridStartArgs : StartArgs
    {
        public List<string> UpcList
        {
            get { return _upcList; }
            set { _upcList = value; }
        }
        private List<string> _upcList;

        public ItemPricePivotGridStartArgs(List<string> upcList) : base()
        {
            _upcList = upcList;
        }
    }
}
