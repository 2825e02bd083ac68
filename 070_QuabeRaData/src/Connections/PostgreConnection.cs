/*
 * Internal class whose only member is an empty parameterless constructor.
 */
namespace QuabeRa.Data.Connections
{
    class PostgreConnection
    {
        public PostgreConnection()
        {
        }
    }
}
