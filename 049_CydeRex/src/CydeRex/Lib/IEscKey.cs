/*
 * Single-method contract that implementing types fulfil through HandleEscKey.
 */
namespace CydeRex.Lib
{
    public interface IEscKey
    {
        void HandleEscKey();
    }
}
