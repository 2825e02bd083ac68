/*
 * Custom shape whose text is held as an RTF string, accepted by EditTextShape(IRtfShape).
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IRtfShape : ICustomShape
    {
        string RtfText { get; set; }
    }
}
