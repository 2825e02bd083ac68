/*
 * Merge designer contract whose SetMergeFields takes the field items as an untyped object.
 */
namespace QuabeRa.Core.Interfaces
{
    public interface IMergeDesigner
    {
        void SetMergeFields(object items);
    }
}
