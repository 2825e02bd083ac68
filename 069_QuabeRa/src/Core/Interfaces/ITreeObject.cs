/*
 * Stored tree node that adds an index, a parent setter taking object, and a clone id.
 */
using DevExpress.Persistent.Base.General;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface ITreeObject : IDatabaseObject, ITreeNode
    {
        int Index { get; set; }
        void SetParent( object parent );
        string CloneId { get; set; }
    }
}
