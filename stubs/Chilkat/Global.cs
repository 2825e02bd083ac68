// Stand-in for Chilkat, which no registry serves: the library-wide licence state. Unlocking is a licence check
// against the vendor's keys; the stand-in knows no valid key, so it refuses every code and stays locked.
namespace Chilkat
{
    public class Global
    {
        /// <summary>0: locked, 1: trial, 2: unlocked. The stand-in stays locked.</summary>
        public int UnlockStatus { get; private set; }

        public string LastErrorText { get; private set; } = string.Empty;

        public bool UnlockBundle(string unlockCode)
        {
            LastErrorText = "UnlockBundle: the unlock code is not valid.";
            return false;
        }
    }
}
