/*
 * Declares three parameterless rotation methods that implementers must provide.
 */
using WW.Cad.Model.Entities;

namespace ValmeDor.Drawings
{
    public interface IRotatable
    {
        void Rotate180();

        void Rotate90();

        void Rotate270();
    }
}
