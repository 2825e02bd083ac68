/*
 * Value type pairing an integer mode with a description; copies are independent.
 */
namespace QuabeRa.Proxies
{
    public struct SocketVersion
    {
        public int Mode;
        public string Description;
    }
}
