/*
 * Delegate signature for a callback that receives a single object.
 */
namespace QuabeRa.Data.Helper
{
    public delegate void ProcessZombieObjectCallback(object obj);
}
