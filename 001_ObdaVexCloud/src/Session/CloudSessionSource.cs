/*
 * Three-way source marker for a cloud session, with None as the zero default.
 */
namespace ObdaVex.Cloud.Session
{
    public enum CloudSessionSource
    {
        None = 0,
        Online = 1,
        Offline = 2
    }
}
