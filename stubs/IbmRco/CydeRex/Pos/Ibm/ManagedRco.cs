// Stand-in for the IBM 4690 RCO native API behind 043_Ibm's ManagedRco, which no registry serves and this machine cannot
// host: the item-file calls of UpdatePosFlagsFromIbmSa. With no RCO client (IPQMAIN) and no controller, connecting fails
// with the API's "message queue not active" error, and nothing can be read.
namespace CydeRex.Pos.Ibm
{
    public class ManagedRco
    {
        const int E_QUEUE_NOT_ACTIVE = -9002;

        private ManagedRco()
        {
        }

        public static void Connect()
        {
            throw new RcoException("Unable to connect to the IBM 4690 controller", E_QUEUE_NOT_ACTIVE);
        }

        public static void BeginReadAllItemRecords46Byte()
        {
            Connect();
        }

        public static void BeginReadAllItemRecords56Byte()
        {
            Connect();
        }

        public static ItemRecord ReadNextItemRecord46Byte()
        {
            Connect();
            return null;
        }

        public static ItemRecord ReadNextItemRecord56Byte()
        {
            Connect();
            return null;
        }
    }
}
