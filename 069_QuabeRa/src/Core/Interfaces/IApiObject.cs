/*
 * Extends the Data-layer IApiObject with a session, a settable string id, a new-object check and
 * Clone.
 */
using IApiSession = QuabeRa.Data.Interfaces.IApiSession;
namespace QuabeRa.Core.Interfaces
{
    public interface IApiObject : QuabeRa.Data.Interfaces.IApiObject
    {
        IApiSession Session { get; set; }
        string GetId();
        void SetId(string id);
        bool IsNew();
        void Clone(IApiObject obj);
    }
}
