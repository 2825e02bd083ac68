/*
 * Contract for a scan target: turning key-down handling on and off, and receiving each decoded
 * barcode.
 */
namespace CydeRex.Lib
{
    public interface IDecoding
    {
        void HookKeyDown();
        void UnhookKeyDown();
        void OnDecode(DecodeEventArgs args);
    }
}
