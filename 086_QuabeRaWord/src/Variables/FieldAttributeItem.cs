/*
 * Holds a display name paired with an attribute value string.
 */
namespace QuabeRa.Word.Variables
{
    public class FieldAttributeItem
    {
        public string DisplayName { get; set; }
        public string AttributeValue { get; set; }
    }
}
