/*
 * Anything that carries a settable FormObjectType.
 */
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Interfaces
{
    public interface IFormType
    {
        FormObjectType FormType { get; set; }
    }
}
