// Stand-in for Chilkat, which no registry serves: a TCP socket. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
namespace Chilkat
{
    public class Socket
    {
        public dynamic AcceptNextConnectionAsync(params object[] args)
        {
            throw Unavailable.Member("Socket.AcceptNextConnectionAsync");
        }

        public dynamic BindAndListen(params object[] args)
        {
            throw Unavailable.Member("Socket.BindAndListen");
        }

        public dynamic Close(params object[] args)
        {
            throw Unavailable.Member("Socket.Close");
        }

        public dynamic LastErrorText { get; set; }

        public dynamic LastMethodSuccess { get; set; }

        public dynamic LoadTaskResult(params object[] args)
        {
            throw Unavailable.Member("Socket.LoadTaskResult");
        }

        public dynamic ReceiveUntilMatch(params object[] args)
        {
            throw Unavailable.Member("Socket.ReceiveUntilMatch");
        }

        public dynamic SendString(params object[] args)
        {
            throw Unavailable.Member("Socket.SendString");
        }
    }
}
