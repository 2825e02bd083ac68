/*
 * Image record with a string identifier and byte content, with Delete and Save operations.
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IImageObject
    {
        string ImageId { get; set; }
        byte[] Content { get; set; }

        void Delete();

        void Save();
    }
}
