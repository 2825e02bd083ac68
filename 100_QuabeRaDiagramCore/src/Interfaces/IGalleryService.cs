/*
 * Shows gallery customization and converts the gallery list to and from a string.
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IGalleryService
    {
        void ShowCustomizationForm();

        string SerializeList();

        void DeserializeList(string galleries);
    }
}
