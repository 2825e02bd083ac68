/*
 * Wraps a mutable profile number set in the constructor; unlike the other args types, it has no
 * base class and no equality override.
 */
namespace CydeRex.Args.Store
{
    public class MaintenanceProfileStartArgs
    {
        private int _profileNumber;

        public int ProfileNumber
        {
            get => _profileNumber;
            set => _profileNumber = value;
        }

        public MaintenanceProfileStartArgs(int profileNumber)
        {
            _profileNumber = profileNumber;
        }
    }
}
