/*
 * Pairs a read-only string Id with read-write byte content.
 */
namespace QuabeRa.Core.Interfaces
{
    public interface ISpreadsheetObject
    {
        string Id { get; }
        byte[] Content { get; set; }
    }
}
