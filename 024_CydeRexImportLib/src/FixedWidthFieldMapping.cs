/*
 * Describes where one named field sits in a fixed-width record, and its format.
 */
namespace CydeRex.ImportLib
{
    public class FixedWidthFieldMapping
    {
        public string FieldName { get; set; }
        public int Start { get; set; }
        public int Length { get; set; }
        public string Format { get; set; }
    }
}
