/*
 * Custom shape that carries a settable ResourceInfo value.
 */
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IResourceShape : ICustomShape
    {
        ResourceInfo Resource { get; set; }
    }
}
