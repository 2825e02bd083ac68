/*
 * Starts a label batch screen for a batch id, optionally with UPC codes. Instances are compared by
 * batch id only.
 */
using System.Collections.Generic;
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class LabelBatchStartArgs : StartArgs
    {
        /// <summary>
        /// -1 is the id that the parameterless constructor leaves in place.
        /// </summary>
        private int _labelBatchId = -1;
        private List<string> _upcCodes;

        public LabelBatchStartArgs()
        {
        }

        public LabelBatchStartArgs(int labelBatchId)
        {
            _labelBatchId = labelBatchId;
        }

        public int LabelBatchId
        {
            get { return _labelBatchId; }
            set { _labelBatchId = value; }
        }

        /// <summary>
        /// UpcCodes stays null until it is set, and it takes no part in equality.
        /// </summary>
        public List<string> UpcCodes
        {
            get { return _upcCodes; }
            set { _upcCodes = value; }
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
            LabelBatchStartArgs comparand = (LabelBatchStartArgs)obj;
            // Two parameterless instances both hold -1, so they compare equal whatever UpcCodes
            // they carry.
            if (!LabelBatchId.Equals(comparand.LabelBatchId))
                return false;
            return true;
        }
    }
}
