/*
 * Single-method contract that implementing types fulfil through Preload.
 */
namespace CydeRex.Lib
{
    public interface IPreload
    {
        void Preload();
    }
}
