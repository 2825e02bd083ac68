/*
 * Wraps a single work area id. Two instances count as equal when their types and their WaId match.
 */
using WELVANIX.Framework;

namespace CydeRex.Hq.Args
{
    public class WorkAreaStartArgs : StartArgs
    {
        private int _waId;

        /// <summary>
        /// There is no parameterless constructor, so every instance is created with an id.
        /// </summary>
        public WorkAreaStartArgs(int waId)
        {
            _waId = waId;
        }

        public int WaId
        {
            get { return _waId; }
            set { _waId = value; }
        }

        /// <summary>
        /// The hash code comes from StartArgs; only equality is redefined.
        /// </summary>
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
            WorkAreaStartArgs comparand = (WorkAreaStartArgs)obj;
            if (!WaId.Equals(comparand.WaId))
                return false;
            return true;
        }
    }
}
