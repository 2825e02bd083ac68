/*
 * Document with a read-only string Id and settable string Content.
 */
namespace QuabeRa.Core.Interfaces
{
    public interface IDocumentObject
    {
        string Id { get; }
        string Content { get; set; }
    }
}
