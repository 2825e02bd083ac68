// Stand-in for Rebex.Common, which no free registry package serves: holds the key that App sets; nothing here checks it.
namespace Rebex
{
    public static class Licensing
    {
        public static string Key { get; set; }
    }
}
