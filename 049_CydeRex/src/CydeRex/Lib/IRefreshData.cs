/*
 * Single-method contract that implementing types fulfil through RefreshData.
 */
namespace CydeRex.Lib
{
    public interface IRefreshData
    {
        void RefreshData();
    }
}
