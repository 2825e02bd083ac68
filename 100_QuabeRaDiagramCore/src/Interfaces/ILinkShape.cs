/*
 * Shape contract holding a URL string, accepted by ShowUrl(ILinkShape).
 */
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface ILinkShape
    {
        string Url { get; set; }
    }
}
